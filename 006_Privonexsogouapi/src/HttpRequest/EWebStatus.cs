namespace Privonex.sogouapi.HttpRequest
{
	/// <summary>
	/// Web响应状态类型，扩展自WebExceptionStatus
	/// </summary>
	public enum EWebStatus
	{
		/// <summary>
		/// 请求成功
		/// </summary>
		Success,
		/// <summary>
		/// 无法解析Domain
		/// </summary>
		NameResolutionFailure,
		/// <summary>
		/// 无法连接Domian
		/// </summary>
		ConnectFailure,
		/// <summary>
		/// 无法接受响应
		/// </summary>
		ReceiveFailure,
		/// <summary>
		/// 数据发送失败
		/// </summary>
		SendFailure,
		/// <summary>
		/// The members from here down have no comments; the enum's summary says it extends
		/// WebExceptionStatus.
		/// </summary>
		PipelineFailure,
		RequestCanceled,
		/// <summary>
		/// 超出预期响应
		/// </summary>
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
		/// <summary>
		/// UnKnownCookies below is the value added beyond the WebExceptionStatus names.
		/// </summary>
		RequestProhibitedByProxy,
		/// <summary>
		/// 无法解析到Cookie信息
		/// </summary>
		UnKnownCookies,
    }
}
