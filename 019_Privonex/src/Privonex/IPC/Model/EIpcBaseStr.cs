namespace Privonex.IPC.Model
{
    /// <summary>
    /// Descriptions carried by the replies of IpcResponseLib (the v2 library spells the same texts inline).
    /// </summary>
    public static class EIpcBaseStr
    {
        public const string IpcSystemError = "系统错误";
        public const string IpcAsyncSend = "不需要应答";
        public const string IpcServerNotStart = "服务未开启";
        public const string IpcClientNonExist = "没有客户端在线";
        public const string IpcClientNotConnect = "客户端未连线";
        public const string IpcSendDataIsNull = "发送的数据不为null";
        public const string IpcSendMsgFail = "请求发送失败";
        public const string IpcResponseTimeout = "请求响应超时";
        public const string IpcResponseDataIsNull = "请求响应数据为null";
        public const string IpcResponseDataIllegal = "请求响应数据非法";
        public const string IpcRecvDataIllegal = "收到的请求数据非法";
        public const string IpcRecvDataIsNull = "收到的请求数据为null";
    }
}
