using System;

namespace Privonex.MainSDK.V2.MyModels.Goods
{
    /// <summary>
    /// Request for buying a product (宝贝) or an account; payway, source and unit are plain ints, so
    /// values outside the listed codes are not rejected here.
    /// </summary>
    [Serializable]
    public class GoodsPayment
    {
        /// <summary>
        /// 1、聚合支付、2、支付宝扫码支付、3、微信扫码支付、4、微信H5支付
        /// </summary>
        public int payway { get; set; }
        /// <summary>
        /// 宝贝Id
        /// </summary>
        public long objid { get; set; }
        /// <summary>
        /// 1单独购买宝贝，2购买账户并赠送宝贝
        /// </summary>
        public long source { get; set; }
        /// <summary>
        /// 1购买账户
        /// </summary>
        public long amountid { get; set; }
        /// <summary>
        /// 优惠券Uniqueid
        /// </summary>
        public long coupid { get; set; }
        /// <summary>
        /// 套餐购买时长：单位0小时，1年，2个月，3周，4天，5小时
        /// </summary>
        public int unit { get; set; }
        /// <summary>
        /// 套餐描述：如购买有效期30年，则给30年大概抵扣了多少，
        /// </summary>
        public string describe { get; set; }
    }
}
