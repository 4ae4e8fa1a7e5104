using System.Net;

namespace Privonex.Platform.Domain.Common
{
    /// <summary>
    /// 下载用的 WebClient（图片缓存经它取图）
    /// </summary>
    public class MyWebClient : WebClient
    {
    }
}
