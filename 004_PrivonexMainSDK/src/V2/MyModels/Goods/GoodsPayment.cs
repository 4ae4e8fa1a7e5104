#pragma warning disable 1591

namespace Privonex.MainSDK.V2.MyModels.Goods
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using Privonex.MainSDK.V2.Base;
    using Privonex.MainSDK.V2.Base.Common;
    using Privonex.MainSDK.V2.Base.Tool;
    using Privonex.MainSDK.V2.MyHelps;
    using Privonex.MainSDK.V2.MyHelps.Mongo;
    using Privonex.MainSDK.V2.MyHelps.WeiEnterprise;
    using Privonex.MainSDK.V2.MyModels;
    using Privonex.MainSDK.V2.MyStaticData;
    using Privonex.MainSDK.V2.MyTools;
    using Privonex.MainSDK.V2.Business;
    using Privonex.MainSDK.V2.MyModels.DbStatProc;
    using Privonex.MainSDK.V2.MyEnums;
    
    
    /// <summary>
    /// 商品兑换
    /// 
    /// </summary>
    [Serializable]
    public class GoodsPayment
    {
        
        /// <summary>
        /// 支付方式
        /// </summary>
        public int payway { get; set; }
        
        /// <summary>
        /// 商品编号
        /// </summary>
        public long objid { get; set; }
        
        /// <summary>
        /// 来源
        /// </summary>
        public long source { get; set; }
        
        /// <summary>
        /// 需要兑换的产品期限
        /// </summary>
        public long amountid { get; set; }
        
        /// <summary>
        /// 优惠劵
        /// </summary>
        public long coupid { get; set; }
        
        /// <summary>
        /// 单位
        /// </summary>
        public int unit { get; set; }
        
        /// <summary>
        /// 说明
        /// </summary>
        public string describe { get; set; }
    }
    
    /// <summary>
    /// 返回结果
    /// </summary>
    [Serializable]
    public class ResGoodsPayment
    {
        
        /// <summary>
        /// 二维码链接
        /// </summary>
        public string code_url { get; set; }
        
        /// <summary>
        /// 关联单号（和企业微信的支付回调关联）
        /// </summary>
        public string uniqueid { get; set; }
        
        /// <summary>
        /// 权限名称
        /// </summary>
        public string name { get; set; }
        
        /// <summary>
        /// 支付价格
        /// </summary>
        public decimal payPrice { get; set; }
        
        /// <summary>
        /// 减免价格
        /// </summary>
        public decimal reducePrice { get; set; }
        
        /// <summary>
        /// 购买时长小时
        /// </summary>
        public int buyHour { get; set; }
        
        /// <summary>
        /// 可使用的产品期限
        /// 
        /// </summary>
        public List<long> perids { get; set; }
    }
    
    /// <summary>
    /// 支付条目
    /// </summary>
    [Serializable]
    public class PaymentItem
    {
        
        /// <summary>
        /// 支付方式
        /// </summary>
        public EPayType payway { get; set; }
        
        /// <summary>
        /// 物品项目
        /// </summary>
        public long objid { get; set; }
        
        /// <summary>
        /// 消费项目
        /// </summary>
        public long amountid { get; set; }
        
        /// <summary>
        /// 优惠券
        /// </summary>
        public long couid { get; set; }
        
        /// <summary>
        /// 购买的时间数量
        /// </summary>
        public int buyhour { get; set; }
        
        /// <summary>
        /// 可扩展
        /// </summary>
        public List<long> perids { get; set; }
        
        /// <summary>
        /// 价格
        /// </summary>
        public decimal price { get; set; }
        
        /// <summary>
        /// 单位
        /// </summary>
        public int unit { get; set; }
        
        /// <summary>
        /// 说明
        /// </summary>
        public string describe { get; set; }
        
        /// <summary>
        /// Same long type as GoodsPayment.source, so that value can be copied across with no
        /// conversion. It defaults to 0 when not set.
        /// </summary>
        public long source { get; set; }
        
        /// <summary>
        /// 时间
        /// </summary>
        public System.DateTime dt { get; set; }
        
        /// <summary>
        /// A new PaymentItem has zero for its numeric fields. It has null for describe, the default
        /// DateTime for dt, and the first EPayType value for payway. Only perids is given a value,
        /// so set the other fields before use.
        /// </summary>
        public PaymentItem()
        {
            // The list starts empty so callers can Add perids without a null check.
            // ResGoodsPayment.perids and ResGoodsAmount.PerIds have no constructor, so they stay
            // null until assigned. Any code that copies between these types should allow for that.
            // The setter is public, so null can still be assigned here later.
            this.perids = new List<long>();
        }
    }
    
    /// <summary>
    /// 返回结果
    /// </summary>
    [Serializable]
    public class ResPayment
    {
        
        /// <summary>
        /// 二维码链接
        /// </summary>
        public string code_url { get; set; }
        
        /// <summary>
        /// 关联单号（和企业微信的支付回调关联）
        /// </summary>
        public string uniqueid { get; set; }
    }
}
