namespace Privonex.zenriria.HttpRequest.Enum
{
    /// <summary>
    /// 网络安全协议类型；TLS_SSL 为 0，未选择时使用
    /// </summary>
    public enum ESecurityProtocolType
    {
        TLS_SSL,
        SSL,
        TLS,
        TLS12,
        NoSecurity
    }

    /// <summary>
    /// 下载进度事件的状态
    /// </summary>
    public enum ERequestState
    {
        Ready,
        Failure,
        Success,
        Active,
        Cancel
    }

    /// <summary>
    /// Web响应状态类型，与WebExceptionStatus逐值对应（HttpRequestBase按值转换）
    /// </summary>
    public enum EWebStatus
    {
        Success,
        NameResolutionFailure,
        ConnectFailure,
        ReceiveFailure,
        SendFailure,
        PipelineFailure,
        RequestCanceled,
        ProtocolError,
        ConnectionClosed,
        TrustFailure,
        SecureChannelFailure,
        ServerProtocolViolation,
        KeepAliveFailure,
        Pending,
        Timeout,
        ProxyNameResolutionFailure,
        UnknownError,
        MessageLengthLimitExceeded,
        CacheEntryNotFound,
        RequestProhibitedByCachePolicy,
        RequestProhibitedByProxy,
    }
}
