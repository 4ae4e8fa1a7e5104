using Privonex.MainSDK.V2.MyModels.Goods;
using System.Collections.Generic;

namespace Privonex.AdSDK.Controls.ActionControls.Payment
{
    /// <summary>
    /// 交易订单详情信息
    /// </summary>
    public class MGoodsItem
    {
        /// <summary>
        /// 列表项ID
        /// </summary>
        public long ID { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodsName { get; set; }

        /// <summary>
        /// 运费/优惠金额的描述
        /// </summary>
        public string Adorner { get; set; }

        /// <summary>
        /// 订单金额列表
        /// </summary>
        public List<AmountsItem> AmountList { get; set; }

        /// <summary>
        /// 商品详情
        /// </summary>
        public ResGoodsDetail GoodsDetail { get; set; }
    }
}
