using System;
using ProtoBuf;
using Privonex.IPC.Core.Enums;

namespace Privonex.IPC.Core.Model
{
    /// <summary>
    /// IPC消息头
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class IpcMsgHead
    {
        /// <summary>
        /// 进程Id
        /// </summary>
        [ProtoMember(1)]
        public int Pid { get; set; }

        /// <summary>
        /// 请求id
        /// </summary>
        [ProtoMember(2)]
        public long Rid { get; set; }
        
        /// <summary>
        /// 请求的协议
        /// </summary>
        [ProtoMember(3)]
        public EPipeProtocol P { get; set; }
        
        /// <summary>
        /// 请求类型
        /// </summary>
        [ProtoMember(4)]
        public EIpcMsgType T { get; set; }
        
        /// <summary>
        /// 返回的协议
        /// </summary>
        [ProtoMember(5)]
        public EPipeProtocol RP { get; set; }
        
        /// <summary>
        /// 返回时的类型
        /// </summary>
        [ProtoMember(6)]
        public string RT { get; set; }
        
    }

    /// <summary>
    /// IPC完整的消息体
    /// </summary>
    public class IpcMsgPackage
    {
        /// <summary>
        /// Head is never null on a new package, so SendMsg's null-head check only fails if a caller
        /// sets Head to null.
        /// </summary>
        public IpcMsgPackage()
        {
            Head = new IpcMsgHead();
        }
        
        /// <summary>
        /// 包头
        /// </summary>
        public IpcMsgHead Head { get; set; }
        
        /// <summary>
        /// 包体数据
        /// </summary>
        public byte[] Data { get; set; }
    }

    /// <summary>
    /// ipc响应体
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class IpcResponse
    {
        /// <summary>
        /// Parameterless constructor for protobuf-net to build instances while deserializing.
        /// </summary>
        public IpcResponse()
        {
        }
        
        /// <summary>
        /// Body is left null; callers set it separately when there is payload data.
        /// </summary>
        public IpcResponse(EIpcStatus aIpcStatus, int aCode, string aDesc)
        {
            this.Status = aIpcStatus;
            Code        = aCode;
            Desc        = aDesc;
        }
        
        /// <summary>
        /// 响应数据
        /// </summary>
        [ProtoMember(1)]
        public byte[] Body { get; set; }

        /// <summary>
        /// 响应状态(成功 | 失败)
        /// </summary>
        [ProtoMember(2)]
        public EIpcStatus Status { get; set; }

        /// <summary>
        /// 响应状态码
        /// </summary>
        [ProtoMember(3)]
        public int Code { get; set; }

        /// <summary>
        /// 响应描述
        /// </summary>
        [ProtoMember(4)]
        public string Desc { get; set; }

    }

    /// <summary>
    /// ipc响应体,泛型版
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class IpcResponse<T>
    {
        /// <summary>
        /// The type parameter T is not used by any member; Body is still raw bytes, and the wire
        /// layout is the same as the non-generic IpcResponse.
        /// </summary>
        public IpcResponse()
        {
        }
        
        public IpcResponse(EIpcStatus aIpcStatus, int aCode, string aDesc)
        {
            this.Status = aIpcStatus;
            Code        = aCode;
            Desc        = aDesc;
        }
        
        /// <summary>
        /// 响应数据
        /// </summary>
        [ProtoMember(1)]
        public byte[] Body { get; set; }

        /// <summary>
        /// 响应状态(成功 | 失败)
        /// </summary>
        [ProtoMember(2)]
        public EIpcStatus Status { get; set; }

        /// <summary>
        /// 响应状态码
        /// </summary>
        [ProtoMember(3)]
        public int Code { get; set; }

        /// <summary>
        /// 响应描述
        /// </summary>
        [ProtoMember(4)]
        public string Desc { get; set; }

    }
}
