using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Privonex.toutiaoapi.Api
{
    /// <summary>
    /// Request body for searching apps. app_id is nullable so it can be left unset. The existing
    /// comment says search_by selects whether the search text is matched against names or package
    /// names.
    /// </summary>
    public class ToolsAppSearchReq
    {
        /// <summary>
        /// 广告账户id
        /// </summary>

        public long advertiser_id { get; set; }
        /// <summary>
        /// 搜索类型（NAME表示搜索app名称，PACKAGE表示搜索app包名）
        /// </summary>

        public string search_by { get; set; }
        /// <summary>
        /// 应用名称，具体应用名称
        /// </summary>

        public string app_name { get; set; }
        /// <summary>
        /// 应用ID
        /// </summary>

        public long? app_id { get; set; }
    }
}
