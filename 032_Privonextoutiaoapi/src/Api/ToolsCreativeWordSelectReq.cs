using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    /// <summary>
    /// Request for querying created creative word groups by ID. When creative_word_ids is null, it
    /// is left to the service how that is handled. The response items expose rate as a nullable
    /// float, so a missing quality value stays null rather than reading as zero. Callers must check
    /// HasValue before doing any arithmetic with it.
    /// </summary>
    public class ToolsCreativeWordSelectReq
    {
        /// <summary>
        /// 广告主id
        /// </summary>
        public long advertiser_id { get; set; }

        /// <summary>
        /// 创意词ID集合
        /// </summary>
        public List<long> creative_word_ids { get; set; }
    }

    /// <summary>
    /// 功能：根据创意词 查询已创建的创意词组
    /// </summary>
    public class ToolsCreativeWordSelectRsp
    {
        /// <summary>
        /// 返回结果
        /// </summary>
        public List<ToolsCreativeWordSelectItem> creative_word { get; set; }
    }

    /// <summary>
    /// 已创建的创意词组
    /// </summary>
    public class ToolsCreativeWordSelectItem
    {
        /// <summary>
        /// 创意词组ID
        /// </summary>
        public long creative_word_id { get; set; }

        /// <summary>
        /// 组合名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 默认词
        /// </summary>
        public string default_word { get; set; }

        /// <summary>
        /// 字段名词条
        /// </summary>
        public List<string> words { get; set; }

        /// <summary>
        /// 创意词的内容类型
        /// </summary>
        public string content_type { get; set; }

        /// <summary>
        /// 创意词条的最大长度
        /// </summary>
        public long max_word_len { get; set; }

        /// <summary>
        /// 创意词状态
        /// </summary>
        public string status { get; set; }

        /// <summary>
        /// 抓取到的字段质量
        /// </summary>
        public float? rate { get; set; }
    }
}
