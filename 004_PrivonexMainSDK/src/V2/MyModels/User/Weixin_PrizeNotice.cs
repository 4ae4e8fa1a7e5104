using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 中奖通知
    /// </summary>
    [Serializable]
    public class Weixin_PrizeNotice
    {
        /// <summary>
        /// 接收消息用户的UID
        /// </summary>
        public long uid { get; set; }
        
        /// <summary>
        /// 奖品名称：商品[4G流量] 点击领取
        /// </summary>
        public string pn { get; set; }

        /// <summary>
        /// 往哪个手机号里充值的
        /// </summary>
        public string un { get; set; }

        /// <summary>
        /// 备注信息
        /// </summary>
        public string ds { get; set; }

        /// <summary>
        /// 派奖时间
        /// </summary>
        public DateTime cd { get; set; }
    }
}
