/*
 * Serializable shapes for landing pages: SitePageResponse wraps a list of SitePage entries, each
 * with an id, name, type and URLs.
 */
using System;
using System.Collections.Generic;

namespace Privonex.shenmaapi.Model
{
    /// <summary>
    /// 落地页返回模型
    /// </summary>
    [Serializable]
    public class SitePageResponse
    {
        public List<SitePage> sitePages { get; set; }
    }

    /// <summary>
    /// 落地页模型
    /// </summary>
    [Serializable]
    public class SitePage
    {
        /// <summary>
        /// Both times are strings, not DateTime, so comparing or sorting them needs parsing first.
        /// </summary>
        public string createTime { get; set; }
        public long id { get; set; }
        public string modifyTime { get; set; }
        public string name { get; set; }
        public int pageType { get; set; }
        public string pageTypeDesc { get; set; }
        public string previewUrl { get; set; }
        public string url { get; set; }
    }
}
