/*
 * Carries one app found by a search, holding its numeric id and its name as plain settable
 * properties.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Privonex.toutiaoapi.Api
{
    /// <summary>
    /// Unlike the request's nullable app_id, this app_id is a plain long, so an unset id reads as
    /// 0.
    /// </summary>
    public class ToolsAppSearchRsp
    {
        /// <summary>
        /// 应用id
        /// </summary>

        public long app_id { get; set; }
        /// <summary>
        /// 应用名称
        /// </summary>

        public string app_name { get; set; }
    }
}
