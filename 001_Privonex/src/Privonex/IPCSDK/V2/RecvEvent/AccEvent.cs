/*
 * Holds settable handler delegates for account-related requests, each taking the request head plus
 * a typed request body; the three Func members produce an IpcResult reply, while the five Action
 * members return nothing.
 */
using Privonex.IPCSDK.V2.Model.Acc;
using System;
using System.Runtime.CompilerServices;

namespace Privonex.IPCSDK.V2.RecvEvent
{
    public class AccEvent
    {
        /// <summary>
        /// Left null until assigned, so a caller must set it before any invocation.
        /// </summary>
        public Func<Model.IpcReqHead, ReqAccIsBusy, Model.IpcResult<ResAccIsBusy>> AccIsBusy { get; set; }

        public Func<Model.IpcReqHead, ReqAccIsUsing, Model.IpcResult<ResAccIsUsing>> AccIsUsing { get; set; }

        /// <summary>
        /// Returns no result.
        /// </summary>
        public Action<Model.IpcReqHead, ReqAccWrite> AccWrite { get; set; }

        public Action<Model.IpcReqHead, ReqAddAcc> AddAcc { get; set; }

        public Action<Model.IpcReqHead, ReqAddAgent> AddAgent { get; set; }

        public Action<Model.IpcReqHead, ReqDeleteAcc> DeleteAcc { get; set; }

        public Func<Model.IpcReqHead, ReqGetAccList, Model.IpcResult<ResGetAccList>> GetAccList { get; set; }

        public Action<Model.IpcReqHead, ReqUpdateTokenStatus> UpdateTokenStatus { get; set; }
    }
}
