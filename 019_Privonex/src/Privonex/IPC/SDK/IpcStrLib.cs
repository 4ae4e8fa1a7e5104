namespace Privonex.IPC.SDK
{
    /// <summary>
    /// Log and reply texts of the SDK requests and server.
    /// </summary>
    internal static class IpcStrLib
    {
        internal static class System
        {
            internal const string UnknowException = "未知异常";
        }

        internal static class Server
        {
            internal const string InitIpcServerException = "初始化IPC服务端异常";
            internal const string RecvMsgException = "IPC服务端接收消息异常";
            internal const string UpdateConnectStatusException = "更新客户端连接状态异常";
            internal const string UpdateClientDisconnectedStatusException = "更新客户端断开状态异常";
            internal const string DeserializePostDataException = "解析请求数据异常";
            internal const string ResponseDataIllegal = "请求响应数据非法";
        }

        internal static class Acc
        {
            internal const string AddAccException = "添加账户异常";
            internal const string AddAgentException = "添加代理账户异常";
            internal const string DeleteAccException = "删除账户异常";
            internal const string UpdateTokenStatusException = "更新账户授权状态异常";
            internal const string GetAccListException = "获取账户列表异常";
            internal const string AccIsBusyException = "查询账户是否忙碌异常";
            internal const string AccIsUsingException = "查询账户是否使用中异常";
            internal const string AccWriteException = "账户写入状态异常";
        }

        internal static class Edit
        {
            internal const string SetCopyException = "设置剪贴板异常";
            internal const string GetCopyException = "获取剪贴板异常";
        }
    }
}
