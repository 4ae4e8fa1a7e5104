using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 中奖
    /// </summary>
    [Serializable()]
    public class Weixin_PrizeNotice
    {
        /// <summary>
        /// 接收者uid
        /// </summary>
        public long uid { get; set; }

        /// <summary>
        /// 抽奖人昵称
        /// </summary>
        public string pn { get; set; }

        /// <summary>
        /// 学校
        /// </summary>
        public string un { get; set; }

        /// <summary>
        /// 奖品名称
        /// </summary>
        public string ds { get; set; }

        /// <summary>
        /// 抽奖时间
        /// </summary>
        public DateTime cd { get; set; }
    }
}
