using Privonex.MainSDK.V2.MyEnums;
using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Goods
{
    /// <summary>
    /// Full order record; unlike GoodsPayment, payway is the EPayType enum and unit uses a
    /// different code list (0 day through 4 unlimited).
    /// </summary>
    [Serializable]
    public class PaymentItem
    {
        /// <summary>
        /// 1、聚合支付、2、支付宝扫码支付、3、微信扫码支付、4、微信H5支付 5微信jsapi支付
        /// </summary>
        public EPayType payway { get; set; }
        /// <summary>
        /// 宝贝Id
        /// </summary>
        public long objid { get; set; }
        /// <summary>
        /// 1客户账户
        /// </summary>
        public long amountid { get; set; }
        /// <summary>
        /// 优惠券Id
        /// </summary>
        public long couid { get; set; }
        /// <summary>
        /// 购买时长
        /// </summary>
        public int buyhour { get; set; }
        /// <summary>
        /// 宝贝列表Id
        /// </summary>
        public List<long> perids { get; set; }
        /// <summary>
        /// 支付总价格
        /// </summary>
        public decimal price { get; set; }
        /// <summary>
        /// 0天，1周，2月，3年，4无限制
        /// </summary>
        public int unit { get; set; }
        /// <summary>
        /// 订单描述
        /// </summary>
        public string describe { get; set; }
        /// <summary>
        /// 来源token
        /// </summary>
        public long source { get; set; }
        /// <summary>
        /// Order time; left at DateTime.MinValue unless the caller sets it.
        /// </summary>
        public DateTime dt { get; set; }
        public PaymentItem()
        {
            // Starts empty rather than null so callers can add product ids without a null check.
            perids = new List<long>();
        }
    }
}
