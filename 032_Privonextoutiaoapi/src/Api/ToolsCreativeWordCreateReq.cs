using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    /// <summary>
    /// 创建创意词 请求对象
    /// </summary>
    public class ToolsCreativeWordCreateReq
    {
        /// <summary>
        /// 广告主ID
        /// </summary>
        public long advertiser_id { get; set; }

        /// <summary>
        /// 创意词名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 默认词
        /// </summary>
        public string default_word { get; set; }

        /// <summary>
        /// 创意词集合
        /// </summary>
        public List<string> words { get; set; }
    }

    /// <summary>
    /// 创建创意词 返回对象
    /// </summary>
    public class ToolsCreativeWordCurrencyRsp
    {
        /// <summary>
        /// 创意词id
        /// </summary>
        public long creative_word_id { get; set; }
    }
}
