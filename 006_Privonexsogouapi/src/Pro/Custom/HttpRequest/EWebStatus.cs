namespace Pro.Custom.HttpRequest
{
    /// <summary>
    /// Success is first so it equals 0, the default value of an uninitialized field. Members take
    /// values by position, so inserting or reordering one changes the number of every later member.
    /// UnKnownCookies is last.
    /// </summary>
    public enum EWebStatus
    {
        /// <summary>
        /// 成功=0
        /// </summary>
        Success,
        /// <summary>
        /// 域名解析失败
        /// </summary>
        NameResolutionFailure,
        /// <summary>
        /// 连接失败
        /// </summary>
        ConnectFailure,
        /// <summary>
        /// 接收失败
        /// </summary>
        ReceiveFailure,
        /// <summary>
        /// 发送失败
        /// </summary>
        SendFailure,
        /// <summary>
        /// 管道连接失败
        /// </summary>
        PipelineFailure,
        /// <summary>
        /// 请求被取消
        /// </summary>
        RequestCanceled,
        /// <summary>
        /// 协议错误
        /// </summary>
        ProtocolError,
        /// <summary>
        /// 连接被关闭
        /// </summary>
        ConnectionClosed,
        /// <summary>
        /// 信任失败
        /// </summary>
        TrustFailure,
        /// <summary>
        /// 安全通道错误
        /// </summary>
        SecureChannelFailure,
        /// <summary>
        /// 服务器响应违反协议
        /// </summary>
        ServerProtocolViolation,
        /// <summary>
        /// 保持连接失败
        /// </summary>
        KeepAliveFailure,
        /// <summary>
        /// 请求未完成
        /// </summary>
        Pending,
        /// <summary>
        /// 超时
        /// </summary>
        Timeout,
        /// <summary>
        /// 代理域名解析失败
        /// </summary>
        ProxyNameResolutionFailure,
        /// <summary>
        /// 未知错误
        /// </summary>
        UnknownError,
        /// <summary>
        /// 请求超过限制大小
        /// </summary>
        MessageLengthLimitExceeded,
        /// <summary>
        /// 缓存中未找到
        /// </summary>
        CacheEntryNotFound,
        /// <summary>
        /// 被缓存策略禁止
        /// </summary>
        RequestProhibitedByCachePolicy,
        /// <summary>
        ///代理请求不正确
        /// </summary>
        RequestProhibitedByProxy,
        /// <summary>
        /// 未知Cookies
        /// </summary>
        UnKnownCookies
    }
}
