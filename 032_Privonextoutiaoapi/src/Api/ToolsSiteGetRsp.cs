/*
 * Response shape for a site listing: page info plus a list of Site entries whose ids are strings.
 */
using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    public class ToolsSiteGetRsp
    {
        public PageInfo page_info { get; set; }

        public List<Site> list { get; set; }

    }

    public class Site
    { 
        /// <summary>
        /// Uses camelCase, unlike the snake_case fields elsewhere.
        /// </summary>
        public string siteId { get; set; }    
        public string name { get; set; }
        public string status { get; set; }
        public string siteType { get; set; }
        public string thumbnail { get; set; }
    }
}
