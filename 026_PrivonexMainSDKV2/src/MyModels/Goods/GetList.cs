/*
 * Serializable lookup model holding two lists, one of EProduct values and one of long goods ids,
 * both null until assigned.
 */
using Jw.Common;
using System;
using System.Collections.Generic;
using System.Web;

namespace Privonex.MainSDK.V2.MyModels.Goods
{
    [Serializable]
    public class GetList
    {
        /// <summary>
        /// 产品(型号)ID集合
        /// </summary>
        public List<EProduct> Proids { get; set; }
        /// <summary>
        /// 商品ID集合
        /// </summary>
        public List<long> Goodsids { get; set; }
    }
}
