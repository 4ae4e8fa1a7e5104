/*
 * Holds two handlers: GetCopy takes only the request head and returns a result, while SetCopy
 * takes a ReqSetCopy body and returns nothing.
 */
using Privonex.IPC.SDK.Model.Edit;
using System;
using System.Runtime.CompilerServices;

namespace Privonex.IPCSDK.V2.RecvEvent
{
    public class EditEvent
    {
        public Func<Model.IpcReqHead, Model.IpcResult<ResGetCopy>> GetCopy { get; set; }

        public Action<Model.IpcReqHead, ReqSetCopy> SetCopy { get; set; }
    }
}
