using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Goods
{
    /// <summary>
    /// Reply to a purchase request; code_url is the address to encode as a scan-to-pay QR code, and
    /// payPrice is what remains after reducePrice.
    /// </summary>
    [Serializable]
    public class ResGoodsPayment
    {
        /// <summary>
        /// 扫码地址
        /// </summary>
        public string code_url { get; set; }
        /// <summary>
        /// Order identifier returned with the scan address, kept as a string.
        /// </summary>
        public string uniqueid { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 应付款
        /// </summary>
        public decimal payPrice { get; set; }
        /// <summary>
        /// 减免/抵扣
        /// </summary>
        public decimal reducePrice { get; set; }
        /// <summary>
        /// 购买时长
        /// </summary>
        public int buyHour { get; set; }
        /// <summary>
        /// 产品Id
        /// </summary>
        public List<long> perids { get; set; }
    }
}
