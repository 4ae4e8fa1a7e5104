/*
 * Holds shared static settings for the API calls: ApiRequest fills the two placeholders of
 * ApiRequestUrl and uses APITimeOut as its timeout, while TimeSevice sends a GET to
 * ApiServerTimeUrl.
 */
namespace Privonex.Loginapi.baiduapi
{
    public class ApiConfig
    {
        /// <summary>
        /// 一分钟请求最大数是 15
        /// </summary>
        public static int APICountPerminute = 15;


        /// <summary>
        /// 链接超时时间
        /// </summary>
        public static int APITimeOut = 30000;
        /// <summary>
        /// 总账户api调用
        /// {0}/{1}
        /// </summary>

        public static string ApiRequestUrl = "http://gateway-a.example:8011/api_gateway/services/{0}/methods/{1}";

        public static string ApiServerTimeUrl = "http://gateway-b.example:8011/baidu/getbaidutime";
    }
}
