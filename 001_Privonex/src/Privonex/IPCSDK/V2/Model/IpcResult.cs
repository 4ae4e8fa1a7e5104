/*
 * Serializable IPC reply models. Each holds a status, a numeric code and a description. The
 * generic variant also carries a typed Body for the reply data.
 */
using Privonex.IPC.Enums;
using System;

namespace Privonex.IPCSDK.V2.Model
{
    [Serializable]
    public class IpcResult
    {
        public IpcResult()
        {
        }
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

    [Serializable]
    public class IpcResult<T> where T : class, new()
    {
        public IpcResult()
        {
            // Creating Body here means a newly built result never holds a null Body. This is why T
            // needs the new() constraint.
            Body = new T();
        }
        public T Body { get; set; }
        public EIpcStatus Status { get; set; }
        public int Code { get; set; }
        public string Desc { get; set; }
    }
}
