using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 举报
    /// </summary>
    [Serializable()]
    public class Weixin_ReportNotice
    {
        /// <summary>
        /// 举报人uid
        /// </summary>
        public long uid { get; set; }

        /// <summary>
        /// 举报人姓名
        /// </summary>
        public string rn { get; set; }

        /// <summary>
        /// 举报论坛id
        /// </summary>
        public long fid { get; set; }

        /// <summary>
        /// 论坛时间
        /// </summary>
        public DateTime fcd { get; set; }

        /// <summary>
        /// 举报论坛地址
        /// </summary>
        public string url { get; set; }
    }
}
