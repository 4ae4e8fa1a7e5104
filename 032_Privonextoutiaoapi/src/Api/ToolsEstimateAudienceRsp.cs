using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Privonex.toutiaoapi.Api
{
    /// <summary>
    /// Holds one estimated user count. num is a long, and a missing value deserializes to 0, so 0
    /// can mean either no reach or an absent figure.
    /// </summary>
    public class Coverage
    {
        /// <summary>
        /// 定向人群模拟值
        /// </summary>

        public long num { get; set; }
    }

    /// <summary>
    /// Holds one coverage estimate per app. Any of the four may be null when the response omits
    /// that app, so check each one before reading num.
    /// </summary>
    public class ToolsEstimateAudienceRsp
    {
        /// <summary>
        /// 定向可覆盖用户模拟值
        /// </summary>

        public Coverage toutiao { get; set; }
        /// <summary>
        /// 定向可覆盖用户模拟值
        /// </summary>

        public Coverage aweme { get; set; }
        /// <summary>
        /// 定向可覆盖用户模拟值
        /// </summary>

        public Coverage video { get; set; }
        /// <summary>
        /// 定向可覆盖用户模拟值
        /// </summary>

        public Coverage hotsoon { get; set; }
    }
}
