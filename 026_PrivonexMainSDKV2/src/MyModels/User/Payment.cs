using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 创建微信支付订单请求
    /// </summary>
    [Serializable()]
    public class Payment
    {
        /// <summary>
        /// 支付方式（微信小程序支付使用7）
        /// </summary>
        public Int32 payway { get; set; }

        /// <summary>
        /// 商品id
        /// </summary>
        public Int32 goodsid { get; set; }


        /// <summary>
        /// 价格
        /// </summary>
        public Decimal price { get; set; }

        /// <summary>
        /// 单位（次，天，月）1次 2天 3月
        /// </summary>
        public Int32 unit { get; set; }

        /// <summary>
        /// 商品描述
        /// </summary>
        public string describe { get; set; }

    }
}
