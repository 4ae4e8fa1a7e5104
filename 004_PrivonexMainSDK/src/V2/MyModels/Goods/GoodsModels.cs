using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Goods
{
    /// <summary>
    /// 按标签取商品 (/Goods/GoodsByTags), like AccPerByTags.
    /// </summary>
    [Serializable]
    public class GoodsByTags
    {
        public string[] Tags { get; set; }
    }

    /// <summary>
    /// 商品 (GoodsByTags, ResAppInfo.Goods), named like AccPerItem; GoodsDetail is what the payment
    /// pages show.
    /// </summary>
    [Serializable]
    public class GoodsItem
    {
        public long Objid { get; set; }
        public string GoodsName { get; set; }
        public ResGoodsDetail GoodsDetail { get; set; }
        public List<AmountsItem> Amounts { get; set; }
    }

    /// <summary>
    /// 商品列表项 (/Goods/GetList)
    /// </summary>
    [Serializable]
    public class ResGoodsList
    {
        public long Objid { get; set; }
        public string GoodsName { get; set; }
    }

    /// <summary>
    /// 计算价格 (/Goods/GoodsAmount): the goods and the permissions chosen; the reply is
    /// ResGoodsAmount.
    /// </summary>
    [Serializable]
    public class GoodsAmount
    {
        public long Goodsid { get; set; }
        public List<long> PerIds { get; set; }
    }

    /// <summary>
    /// 价格项 of a permission or goods (AccPerItem.Amounts, GoodsItem.Amounts): its id is the
    /// amountid an order names; the payment window shows it as MAmountItem.
    /// </summary>
    [Serializable]
    public class AmountsItem
    {
        public long ID { get; set; }
        public string Unit { get; set; }
        public string PayAmount { get; set; }
        public string Discount { get; set; }
    }

    /// <summary>
    /// 商品明细行 (ResGoodsDetail.Items)
    /// </summary>
    [Serializable]
    public class ResGoodsDetailItem
    {
    }
}
