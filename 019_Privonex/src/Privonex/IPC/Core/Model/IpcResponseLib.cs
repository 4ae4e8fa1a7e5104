/*
 * Supplies ready-made IpcResponse results for system, server and client failure cases, grouped
 * into nested classes so callers write IpcResponseLib.Server.NotStart or
 * IpcResponseLib.Client.NotConnect. Each property is expression-bodied with new, so every read
 * builds a fresh IpcResponse and no instance is shared between callers. Each result pairs an
 * EIpcStatus, an error code cast from an enum to int, and a fixed Chinese message. Only the two
 * NoResponse entries carry EIpcStatus.Success; every other entry carries Failure. The Text class
 * nested in Client holds fixed log messages rather than responses.
 */
using Privonex.IPC.Core.Enums;

namespace Privonex.IPC.Core.Model
{
    /// <summary>
    /// ‌IPC响应错误消息库，用于快捷返回已定义的错误
    /// </summary>
    public class IpcResponseLib
    {
        /// <summary>
        /// 系统错误库
        /// </summary>
        public class System
        {
            /// <summary>
            /// 系统错误，服务端无法正常处理请求
            /// </summary>
            public static IpcResponse Error => new IpcResponse(EIpcStatus.Failure, (int)ESystemErrorCode.Error, "系统错误");
        }

        /// <summary>
        /// 服务端错误库
        /// </summary>
        public class Server
        {
            /// <summary>
            /// 不需要应答的消息，响应成功，主要用于没有应答的主动发送消息
            /// </summary>
            public static IpcResponse NoResponse => new IpcResponse(EIpcStatus.Success, (int)EServerErrorCode.NoResponse, "不需要应答");

            /// <summary>
            /// 服务端未开启，无法请求服务
            /// </summary>
            public static IpcResponse NotStart => new IpcResponse(EIpcStatus.Failure, (int)EServerErrorCode.NotStart, "服务未开启");

            /// <summary>
            /// 客户端不存在，请求消息失败
            /// </summary>
            public static IpcResponse ClientNonExist => new IpcResponse(EIpcStatus.Failure, (int)EServerErrorCode.ClientNonExist, "没有客户端在线");

            /// <summary>
            /// 发送的数据时null
            /// </summary>
            public static IpcResponse SendDataIsNull => new IpcResponse(EIpcStatus.Failure, (int)EServerErrorCode.SendDataIsNull, "发送的数据不为null");

            /// <summary>
            /// 发送消息时错误
            /// </summary>
            public static IpcResponse SendMsgFail => new IpcResponse(EIpcStatus.Failure, (int)EServerErrorCode.SendMsgFail, "请求发送失败");

            /// <summary>
            /// 请求响应超时
            /// </summary>
            public static IpcResponse ResponseTimeout => new IpcResponse(EIpcStatus.Failure, (int)EServerErrorCode.ResponseTimeout, "请求响应超时");

            /// <summary>
            /// 请求响应数据为null
            /// </summary>
            public static IpcResponse ResponseDataIsNull => new IpcResponse(EIpcStatus.Failure, (int)EServerErrorCode.ResponseDataIsNull, "请求响应数据为null");

            /// <summary>
            /// 请求响应数据非法
            /// </summary>
            public static IpcResponse ResponseDataIllegal => new IpcResponse(EIpcStatus.Failure, (int)EServerErrorCode.ResponseDataIllegal, "请求响应数据非法");

            /// <summary>
            /// 收到消息数据非法
            /// </summary>
            public static IpcResponse RecvDataIllegal => new IpcResponse(EIpcStatus.Failure, (int)EServerErrorCode.RecvDataIllegal, "收到的请求数据非法");

            /// <summary>
            /// 收到消息数据为null
            /// </summary>
            public static IpcResponse RecvDataIsNull => new IpcResponse(EIpcStatus.Failure, (int)EServerErrorCode.RecvDataIsNull, "收到的请求数据为null");
        }

        /// <summary>
        /// 客户端错误库
        /// </summary>
        public class Client
        {
            /// <summary>
            /// 不需要应答的消息，响应成功，主要用于没有应答的主动发送消息
            /// </summary>
            public static IpcResponse NoResponse => new IpcResponse(EIpcStatus.Success, (int)EServerErrorCode.NoResponse, "不需要应答");

            /// <summary>
            /// 未连线，无法请求服务
            /// </summary>
            public static IpcResponse NotConnect => new IpcResponse(EIpcStatus.Failure, (int)EClientErrorCode.NotConnect, "客户端未连线");

            /// <summary>
            /// 发送的数据时null
            /// </summary>
            public static IpcResponse SendDataIsNull => new IpcResponse(EIpcStatus.Failure, (int)EClientErrorCode.SendDataIsNull, "发送的数据不为null");

            /// <summary>
            /// 发送消息时错误
            /// </summary>
            public static IpcResponse SendMsgFail => new IpcResponse(EIpcStatus.Failure, (int)EClientErrorCode.SendMsgFail, "请求发送失败");

            /// <summary>
            /// 请求响应超时
            /// </summary>
            public static IpcResponse ResponseTimeout => new IpcResponse(EIpcStatus.Failure, (int)EClientErrorCode.ResponseTimeout, "请求响应超时");

            /// <summary>
            /// 请求响应数据为null
            /// </summary>
            public static IpcResponse ResponseDataIsNull => new IpcResponse(EIpcStatus.Failure, (int)EClientErrorCode.ResponseDataIsNull, "请求响应数据为null");

            /// <summary>
            /// 请求响应数据非法
            /// </summary>
            public static IpcResponse ResponseDataIllegal => new IpcResponse(EIpcStatus.Failure, (int)EClientErrorCode.ResponseDataIllegal, "请求响应数据非法");

            /// <summary>
            /// 收到消息数据非法
            /// </summary>
            public static IpcResponse RecvDataIllegal => new IpcResponse(EIpcStatus.Failure, (int)EClientErrorCode.RecvDataIllegal, "收到的请求数据非法");

            /// <summary>
            /// 收到消息数据为null
            /// </summary>
            public static IpcResponse RecvDataIsNull => new IpcResponse(EIpcStatus.Failure, (int)EClientErrorCode.RecvDataIsNull, "收到的请求数据为null");
                    /// <summary>
            /// Log texts of the v2 pipe client.
            /// </summary>
            public class Text
            {
                /// <summary>
                /// Every entry here is a const string, so the compiler copies its value into each
                /// place that uses it. After a text is changed, assemblies that use it must be
                /// rebuilt, or they keep logging the old wording.
                /// </summary>
                public const string ServerNameIsNull = "PipeClient: 服务端管道名为空";
                /// <summary>
                /// All texts in this class start with the same "PipeClient: " prefix, which keeps
                /// client log lines together when a log is searched; new entries should keep the
                /// prefix.
                /// </summary>
                public const string ConnectFailException = "PipeClient: 连接服务端失败";
                public const string CloseException = "PipeClient: 关闭连接失败";
                public const string IsConnectedException = "PipeClient: 检查连接状态失败";
                /// <summary>
                /// This has the same name as the ResponseTimeout response property in Client.
                /// Written unqualified inside Text, the name binds to this string. From outside,
                /// IpcResponseLib.Client.ResponseTimeout is the response and
                /// IpcResponseLib.Client.Text.ResponseTimeout is the string.
                /// </summary>
                public const string ResponseTimeout = "PipeClient: 等待响应消息超时";
                public const string SendMsgException = "PipeClient: 发送消息失败";
                public const string SetupPulseTimeException = "PipeClient: 心跳发送失败";
                /// <summary>
                /// ReceiveMsgException and ReceiveMsgEventException carry different wording, one
                /// for message processing and one for the receive callback, so a log line shows
                /// which stage failed.
                /// </summary>
                public const string ReceiveMsgException = "PipeClient: 接收消息处理失败";
                public const string CreateSemaphoreException = "PipeClient: 创建握手信号量失败";
                /// <summary>
                /// OnDisconnectEvent and OnDisconnectEventException are separate texts with
                /// different wording, so the two disconnect failures can be told apart in a log.
                /// </summary>
                public const string OnDisconnectEvent = "PipeClient: 断开事件处理失败";
                public const string OnDisconnectEventException = "PipeClient: 断开处理失败";
                public const string DealResponseException = "PipeClient: 缓存响应数据失败";
                public const string ReceiveMsgEventException = "PipeClient: 接收消息回调失败";
                public const string DealMsgException = "PipeClient: 处理请求失败";
                public const string SendAckException = "PipeClient: 发送ACK响应失败";
            }
        }
    }
}
