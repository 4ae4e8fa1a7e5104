/*
 * Holds a list of ComponsItem entries together with a goods id and an amount id.
 */
using Privonex.MainSDK.V2.MyModels.Goods;
using System.Collections.Generic;

namespace Privonex.AdSDK.Controls.ActionControls.Payment
{
    public class MCompons
    {
        public long GoodsId { get; set; }
        public long AmountId { get; set; }
        public List<ComponsItem> Compons { get; set; }
    }
}
