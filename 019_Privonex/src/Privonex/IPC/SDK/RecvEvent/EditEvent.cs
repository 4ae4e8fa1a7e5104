/*
 * Stores two callbacks: GetCopy builds an IpcResult<ResGetCopy> reply from the request head alone,
 * while SetCopy takes a ReqSetCopy payload and returns nothing.
 */
using System;
using Privonex.IPC.SDK.Model;
using Newtonsoft.Json.Linq;
using Privonex.IPC.SDK.Model.Edit;

namespace Privonex.IPC.SDK.RecvEvent
{
    public class EditEvent
    {
        public Func<IpcReqHead, IpcResult<ResGetCopy>> GetCopy { get; set; }

        public Action<IpcReqHead, ReqSetCopy> SetCopy { get; set; }
    }
}
