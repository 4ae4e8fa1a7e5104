using System;
using ProtoBuf;
using Privonex.IPC.Enums;

namespace Privonex.IPC.Model
{
    /// 头部消息
    [ProtoContract]
    [Serializable]
    public class IpcMsgHead
    {
        /// 进程Id
        [ProtoMember(1)]
        public int Pid { get; set; }
        /// 请求Id
        [ProtoMember(2)]
        public long Rid { get; set; }
        /// 客户端发送管道协议
        [ProtoMember(3)]
        public EPipeProtocol P { get; set; }
        /// 消息类型
        [ProtoMember(4)]
        public EIpcMsgType T { get; set; }
        /// 服务端响应管道协议
        [ProtoMember(5)]
        public EPipeProtocol RP { get; set; }
        /// 响应管道名称
        [ProtoMember(6)]
        public string RT { get; set; }
    }
}
