using System.Collections.Generic;
using Privonex.AdSDK.Controls.ActionControls.Payment;
using Privonex.MainSDK.V2;
using Privonex.Tests.Platform;
using Xunit;

namespace Privonex.Tests.Shell
{
    /// <summary>
    /// The payment window's comparison view (GoodsDetailCompare) is fed the listed goods that carry
    /// a detail, as the product server gave them; goods without one stay out.
    /// </summary>
    [Collection("MainSdk settings")]
    public class PaymentCompareTests
    {
        [Fact]
        public void ListedGoods_OnlyThoseWithADetailGoToTheComparison()
        {
            var flow = new PaymentFlow(new MPaymentData { GoodsTags = new List<string> { "5" }, GoodsType = EModType.Goods });
            ProductServer.Serve("[{\"Objid\":3,\"GoodsName\":\"VIP\",\"GoodsDetail\":{\"Title\":\"VIP\"}},{\"Objid\":4,\"GoodsName\":\"Plain\"},{\"Objid\":5,\"GoodsName\":\"SVIP\",\"GoodsDetail\":{\"Title\":\"SVIP\"}}]", "pay", seen =>
            {
                Assert.Equal(3, flow.LoadGoods().Count);
            });

            Assert.Equal(new long[] { 3, 5 }, flow.DetailGoods.ConvertAll(g => g.Objid).ToArray());
            Assert.Equal("SVIP", flow.DetailGoods[1].GoodsDetail.Title);
        }
    }
}
