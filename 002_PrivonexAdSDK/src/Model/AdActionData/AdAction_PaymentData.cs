/*
 * Serializable payload for a payment ad action: a list of goods tags, a title, and a goods type
 * that is EModType.Unlockable unless set otherwise.
 */
using System;
using System.Collections.Generic;
using Privonex.MainSDK.V2;

namespace Privonex.AdSDK.Model.AdActionData
{
    [Serializable]
    public class AdAction_PaymentData
    {
        /// <summary>
        /// 标签集合
        /// </summary>
        public List<string> GoodsTags { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 商品类型
        /// </summary>
        public EModType GoodsType { get; set; } = EModType.Unlockable;
    }
}
