#pragma warning disable 1591

namespace Privonex.MainSDK.V2.MyModels.Goods
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using Privonex.MainSDK.V2.MyModels;
    using Privonex.MainSDK.V2.MyEnums;
    
    
    /// <summary>
    /// 支持批量返回
    /// 
    /// </summary>
    [Serializable]
    public class ResGoodsAmount
    {
        
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// 支付价格
        /// </summary>
        public decimal PayPrice { get; set; }
        
        /// <summary>
        /// 减免价格
        /// </summary>
        public decimal ReducePrice { get; set; }
        
        /// <summary>
        /// 使用时间量,小时
        /// </summary>
        public int BuyHour { get; set; }
        
        /// <summary>
        /// 产品期限数据
        /// 
        /// </summary>
        public List<long> PerIds { get; set; }
    }
}
