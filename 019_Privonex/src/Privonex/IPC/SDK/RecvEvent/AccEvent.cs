/*
 * Stores the callbacks for account operations as settable delegate properties, which stay null
 * until assigned. Each callback gets the request head and a typed payload. Func entries return an
 * IpcResult reply and Action entries return nothing, the same split as Request<T> versus
 * RequestNoResponse in AccRequest.
 */
using System;
using Privonex.IPC.SDK.Model;
using Privonex.IPC.SDK.Model.Acc;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Privonex.IPC.SDK.RecvEvent
{
    public class AccEvent
    {
        public Func<IpcReqHead, ReqAccIsBusy, IpcResult<ResAccIsBusy>> AccIsBusy { get; set; }

        public Func<IpcReqHead, ReqAccIsUsing, IpcResult<ResAccIsUsing>> AccIsUsing { get; set; }

        public Action<IpcReqHead, ReqAccWrite> AccWrite { get; set; }

        public Action<IpcReqHead, ReqAddAcc> AddAcc { get; set; }

        public Action<IpcReqHead, ReqAddAgent> AddAgent { get; set; }

        public Action<IpcReqHead, ReqDeleteAcc> DeleteAcc { get; set; }

        public Func<IpcReqHead, ReqGetAccList, IpcResult<ResGetAccList>> GetAccList { get; set; }

        public Action<IpcReqHead, ReqUpdateTokenStatus> UpdateTokenStatus { get; set; }
    }
}
