/*
 * Holds the same four reply fields under the same protobuf field numbers as the non-generic
 * response, so bytes written by either type decode as the other.
 */
using System;
using Privonex.IPC.Enums;
using ProtoBuf;

namespace Privonex.IPC.Model
{
    [ProtoContract]
    [Serializable]
    public class IpcResponse<T>
    {
        /// Body内容
        [ProtoMember(1)]
        public byte[] Body { get; set; }
        /// 请求响应状态
        [ProtoMember(2)]
        public EIpcStatus Status { get; set; }
        /// 错误编码
        [ProtoMember(3)]
        public int Code { get; set; }
        /// 响应描述信息
        [ProtoMember(4)]
        public string Desc { get; set; }
        /// 获取默认请求响应对象
        public IpcResponse()
        {
        }

        /// 获取默认请求响应对象
        /// <param name="aIpcStatus">响应状态</param>
        /// <param name="aCode">错误编码</param>
        /// <param name="aDesc">响应描述信息</param>
        public IpcResponse(EIpcStatus aIpcStatus, int aCode, string aDesc)
        {
            // Only status, code and description are set; Body is left null until the caller
            // assigns the payload bytes.
            Status = aIpcStatus;
            Code = aCode;
            Desc = aDesc;
        }
    }
}
