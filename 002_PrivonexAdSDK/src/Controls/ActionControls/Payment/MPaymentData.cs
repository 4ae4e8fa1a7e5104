/*
 * Carries the inputs for a payment: a user id, a title, goods tags, a goods type and items, a
 * source description, a success callback taking an object, and a separate Param object.
 */
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyModels.Goods;
using System;
using System.Collections.Generic;

namespace Privonex.AdSDK.Controls.ActionControls.Payment
{
    public class MPaymentData
    {
        public long UserID { get; set; }
        public string Title { get; set; }
        public List<string> GoodsTags { get; set; }
        public EModType GoodsType { get; set; }
        public List<GoodsItem> GoodsItems { get; set; }
        public string SourceDesc { get; set; }
        public Action<object> PaymentSucceed { get; set; }
        public object Param { get; set; }
    }
}
