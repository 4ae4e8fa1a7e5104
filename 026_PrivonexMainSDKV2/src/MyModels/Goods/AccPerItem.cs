using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Goods
{
    /// <summary>
    /// One permission item that can be bought for an account, tied to a product and platform.
    /// </summary>
    [Serializable]
    public class AccPerItem
    {
        /// <summary>
        /// 对象ID
        /// </summary>
        public long Objid { get; set; }
        
        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodsName { get; set; }
        
        /// <summary>
        /// 产品ID
        /// </summary>
        public long Proid { get; set; }
        
        /// <summary>
        /// 平台ID
        /// </summary>
        public long Platform { get; set; }
        
        /// <summary>
        /// 金额及时长数组
        /// </summary>
        public List<AmountsItem> Amounts { get; set; }
    }
}
