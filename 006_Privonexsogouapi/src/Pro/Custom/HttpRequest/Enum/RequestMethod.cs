using System;

namespace Pro.Custom.HttpRequest.Enum
{
    /// <summary>
    /// 访问请求类型
    /// </summary>
    public enum RequestMethod
    {
        /// <summary>
        /// 通常用于请求服务器发送某个资源。	
        /// </summary>
        GET,
        /// <summary>
        /// 类似于GET请求，只不过返回的响应中没有具体的内容，用于获取报头。
        /// </summary>
        HEAD,
        /// <summary>
        /// 用于发送表单数据到服务器，服务器根据该请求所附带的信息来创建或更新资源。	
        /// </summary>
        POST,
        /// <summary>
        /// 用于更新制定URI的资源，若该URI没有资源，则根据该报文创建新的资源。	
        /// </summary>
        PUT,
        /// <summary>
        /// 请求删除指定的页面。	
        /// </summary>
        DELETE,
        /// <summary>
        /// 追踪请求，服务器会将通信路径返回给客户端。	
        /// </summary>
        TRACE,
        /// <summary>
        /// 请求查询服务器的性能
        /// </summary>
        OPTIONS
    }
}
