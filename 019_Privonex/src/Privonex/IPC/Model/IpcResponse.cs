/*
 * Carries a reply as raw Body bytes plus a status, numeric code and description, each tagged with
 * a fixed protobuf field number so both pipe ends decode the same layout.
 */
using System;
using ProtoBuf;
using Privonex.IPC.Enums;

namespace Privonex.IPC.Model
{
    [ProtoContract]
    [Serializable]
    public class IpcResponse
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
            // Body stays null here; callers that need a payload set it after construction.
            Status = aIpcStatus;
            Code = aCode;
            Desc = aDesc;
        }
    }
}
