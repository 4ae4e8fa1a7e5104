namespace Pro.Custom.HttpRequest
{
	/// <summary>
	/// 网络请求发生变化的事件 2013年10月15日 新增
	/// </summary>
	public enum EWebStatus
	{
		/// <summary>
		/// These names match System.Net.WebExceptionStatus one for one, with Success first, so a
		/// name-based mapping lines up. UnKnownCookies is the only extra value.
		/// </summary>
		Success,
		/// <summary>
		/// 远程计算机和此计算机无法沟通,出现在DNS报告无法转换名字 2013年10月21日
		/// </summary>
		NameResolutionFailure,
		/// <summary>
		///  请求无法连接到服务器上,2013年10月21日 新增
		/// </summary>
		ConnectFailure,
		/// <summary>
		///  连接已建立,但是在读取过程发送失败 2013年10月21日 新增
		/// </summary>
		ReceiveFailure,
		/// <summary>
		/// 连接已建立,但是在写入超时 2013年10月21日 新增
		/// </summary>
		SendFailure,
		/// <summary>
		/// 数据接收错误 2013年10月21日 新增
		/// </summary>
		PipelineFailure,
		/// <summary>
		/// 终止响应 2013年10月21日 新增
		/// </summary>
		RequestCanceled,
		/// <summary>
		/// HTTP请求不遵循HTTP规则 2013年10月21日新增
		/// </summary>
		ProtocolError,
		/// <summary>
		/// 连接被过早关闭
		/// </summary>
		ConnectionClosed,
		/// <summary>
		/// 无法验证服务器证书
		/// </summary>
		TrustFailure,
		/// <summary>
		/// 建立安全通道时出错
		/// </summary>
		SecureChannelFailure,
		/// <summary>
		/// 服务器响应不是有效的HTTP响应
		/// </summary>
		ServerProtocolViolation,
		/// <summary>
		/// 在 System.Net.HttpWebRequest.KeepAlive 属性被设置为 true 和 System.Net.HttpWebRequest.AllowWriteStreamBuffering 属性被设置为 false 的情况下发送请求时
		/// 在保持连接活动时发送失败
		/// </summary>
		KeepAliveFailure,
		/// <summary>
		/// 异步方法尚未完成
		/// </summary>
		Pending,
		/// <summary>
		/// 请求已超时
		/// </summary>
		Timeout,
		/// <summary>
		/// 无法与本机指定的代理服务器建立连接 2013年10月21日 新增
		/// </summary>
		ProxyNameResolutionFailure,
		/// <summary>
		/// 在连接管道上有无法识别的异常 2013年10月21日 新增
		/// </summary>
		UnknownError,
		/// <summary>
		/// 错误 不支持的整长度,分块编码消息超出 MaximumResponseHeadersLength 2013年10月21日 新增
		/// </summary>
		MessageLengthLimitExceeded,
		/// <summary>
		/// 缓存的请求导致 CacheOnly 要求的缓存保单 2013年10月21日 新增
		/// </summary>
		CacheEntryNotFound,
		/// <summary>
		/// 为使用缓存的请求与 Cache-Control: only-if-cached 指令抛出的 2013年10月21日 新增
		/// </summary>
		RequestProhibitedByCachePolicy,
		/// <summary>
		/// 为通过代理服务器发送请求导致代理要求的策略抛出的 2013年10月21日 新增
		/// </summary>
		RequestProhibitedByProxy,
		/// <summary>
		/// cookiesd校验不通过 2013年10月22 日 新增
		/// </summary>
		UnKnownCookies
	}

	/// <summary>
	/// Http请求的时候发生请求状态的改变后发生的事件
	/// </summary>
	/// <param name="e"></param>
	public delegate void RequestHandler(RequestHandlerEvent e);
}
