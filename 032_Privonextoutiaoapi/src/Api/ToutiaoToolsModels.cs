/*
 * Declares request and response shapes for four tool calls as plain property bags with no
 * behavior. Every request carries an advertiser_id, and only the two search calls have response
 * types, each wrapping its results in a list property.
 */
using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    // ==== 1) 巨量推荐文本包 ====
    public class ToolsActionTextPackReq
    {
        public long advertiser_id { get; set; }
        public string landing_type { get; set; }
        public string advanced_creative_type { get; set; }
        /// <summary>
        /// Nullable, so an unset industry stays null, while advertiser_id defaults to 0.
        /// </summary>
        public long? industry { get; set; }
    }

    // ==== 2) 巨量星图推荐达人 ====
    public class ToolsAwemeInfoSearchReq
    {
        public long advertiser_id { get; set; }
        public string query_word { get; set; }
        public List<string> behaviors { get; set; }
    }

    public class ToolsAwemeInfoSearchRsp
    {
        public List<ToolsAwemeInfoSearchItem> list { get; set; }
    }

    public class ToolsAwemeInfoSearchItem
    {
        /// <summary>
        /// Each result item pairs a category list with an author list.
        /// </summary>
        public List<Categorie> categories { get; set; }
        public List<Author> authors { get; set; }
    }

    public class Categorie
    {
        public long id { get; set; }
        /// <summary>
        /// Counts are held as display strings, so sorting or arithmetic needs parsing first.
        /// </summary>
        public string cover_num_str { get; set; }
        public string fans_num_str { get; set; }
        public string value { get; set; }
        /// <summary>
        /// A single child rather than a list, so nesting forms a chain with one category per level
        /// that ends at null.
        /// </summary>
        public Categorie children { get; set; }
    }

    public class Author
    {
        public string author_name { get; set; }
        public string total_fans_num_str { get; set; }
        public string cover_num_str { get; set; }
        public long label_id { get; set; }
        public string aweme_id { get; set; }
        public string avatar { get; set; }
        public string category_name { get; set; }
    }

    // ==== 3) 巨量相似达人搜索 ====
    public class ToolsAwemeSimilarAuthorSearchReq
    {
        public long advertiser_id { get; set; }
        public string aweme_id { get; set; }
        public List<string> behaviors { get; set; }
    }

    public class ToolsAwemeSimilarAuthorSearchRsp
    {
        public List<AwemeSimilarAuthorSearchAd> list { get; set; }
    }

    /// <summary>
    /// Same fields as Author but a separate type, so changing one leaves the other unchanged.
    /// </summary>
    public class AwemeSimilarAuthorSearchAd
    {
        public string author_name { get; set; }
        public string total_fans_num_str { get; set; }
        public string cover_num_str { get; set; }
        public long label_id { get; set; }
        public string aweme_id { get; set; }
        public string avatar { get; set; }
        public string category_name { get; set; }
    }

    // ==== 4) 预览诊断 ====
    public class ToolsDiagnosisAdGetReq
    {
        public long advertiser_id { get; set; }
        public List<long> ad_ids { get; set; }
    }
}
