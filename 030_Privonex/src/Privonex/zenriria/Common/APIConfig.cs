using System;
using log4net;

namespace Privonex.zenriria.Common
{
    /// <summary>
    /// API基础配置；宿主程序在发请求前设置地址、密钥与回调
    /// </summary>
    public class APIConfig
    {
        public static string APIHost = "https://api.e.qihoo.com";
        public static int APITimeOut = 60000;
        public static string ApiKey = "YOUR_API_KEY";
        public static string ApiSecretID = "YOUR_API_SECRET";
        public static string AppId = "";

        public static ILog APILog = LogManager.GetLogger("Privonex.zenriria");

        /// <summary>
        /// 鉴权失败时由宿主重新登录：参数为账户id与失败码，返回新请求头（null 表示不重试）
        /// </summary>
        public static Func<long, long, APIAuthHeader> CheckAuthError = (accountId, code) => null;

        /// <summary>
        /// 每次请求得到结果后调用
        /// </summary>
        public static Action<APIResult> APIResultCallback = result => { };

        /// <summary>
        /// 取得账户信息后调用，参数为应答体
        /// </summary>
        public static Action<object> APIGetInfoCallback = info => { };
    }
}
