/*
 * Serializable coupon models: one links a coupon id to the goods it is used on, with a purchase
 * count, and the other carries a coupon's display text and prices.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Goods
{
    /// <summary>
    /// The property initializer gives a newly constructed instance a Unit of 1 rather than 0 until
    /// the value is set.
    /// </summary>
    [Serializable]
    public class Coupons
    {
        /// <summary>
        /// 使用优惠券的商品Id
        /// </summary>
        public long GAid { get; set; }

        /// <summary>
        /// 优惠券购买数量(现阶段购买优惠券都是1，客户端未传该值时默认为1)
        /// </summary>
        public long Unit { get; set; } = 1;

        /// <summary>
        /// 优惠券Id
        /// </summary>
        public long Objid { get; set; }
    }

    /// <summary>
    /// PayPrice and ReducePrice are decimal, so money values avoid binary floating-point rounding.
    /// </summary>
    [Serializable]
    public class ComponsItem
    {
        //优惠券ID
        public long Id { get; set; }
        //优惠卷名称
        public string CoupName { get; set; }
        //优惠券小标题
        public string CoupTitleSmal { get; set; }
        //优惠券标题
        public string CoupTitle { get; set; }
        //优惠卷有效时间
        public string CoupLimit { get; set; }
        //优惠券详细内容
        public string CoupDes { get; set; }
        //支付价格
        public decimal PayPrice { get; set; }
        //优惠价格
        public decimal ReducePrice { get; set; }
    }
}
