namespace App.Http
{
	/// <summary>
	/// HTTP 请求支持的方法类型
	/// </summary>
	internal enum HttpMethod
	{
		/// <summary>
		/// Values are explicit; renumbering changes any stored or cast integer.
		/// </summary>
		GET = 0, // 获取由 Request-URI 标识的信息
        HEAD = 1, // 获取由 Request-URI 标识的元信息
        POST = 2, // 请求被服务器接受, 能大量数的提交数据, 文件上传必须用POST请求。
        PUT = 3, // 请求被服务器接受
        DELETE = 4, // 请求资源被删除
        TRACE = 5, // 用于远程诊断的方法，调用远程层
        OPTIONS = 6, // 请求信息用于描述Web服务器支持的功能
	}
	
}
