/*
 * Result envelopes for IPC calls: a non-generic status, code and description triple, and a generic
 * variant that adds a typed response body.
 */
using System;
using Privonex.IPC.Core.Enums;

namespace Privonex.IPC.SDK.Model
{
    [Serializable]
    public class IpcResult
    {
        public IpcResult() { }

        public IpcResult(EIpcStatus aIpcStatus, int aCode, string aDesc)
        {
            Status = aIpcStatus;
            Code = aCode;
            Desc = aDesc;
        }

        public EIpcStatus Status { get; set; }
        public int Code { get; set; }
        public string Desc { get; set; }
    }
}

namespace Privonex.IPC.SDK.Model
{
    [Serializable]
    public class IpcResult<T> where T : class, new()
    {
        /// <summary>
        /// Body is created here, which is why T needs the new() constraint; a fresh result
        /// therefore carries an empty body, not null.
        /// </summary>
        public IpcResult()
        {
            Body = new T();
        }
        public T Body { get; set; }
        public EIpcStatus Status { get; set; }
        public int Code { get; set; }
        public string Desc { get; set; }
    }
}
