/*
 * Serializable pair of a numeric module type and a goods type name.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Goods
{
    [Serializable]
    public class GoodsType
    {
        /// <summary>
        /// 对象所使用的模块类型
        /// </summary>
        public long ModType { get; set; }
        /// <summary>
        /// 商品类型名称
        /// </summary>
        public string Name { get; set; }
    }
}
