using System.Collections.Generic;
using Privonex.AdSDK.Controls.ActionControls.Payment;
using Privonex.MainSDK.V2;
using Privonex.Tests.Platform;
using Xunit;

namespace Privonex.Tests.Shell
{
    /// <summary>
    /// 002's payment flow (behind PaymenWindow) against a local product server: the goods listed
    /// for the type asked (those with a detail also to the comparison view), the order for the goods
    /// and amount picked (a pay link); the payment service's stand-in answers unpaid, so the purchase
    /// ends unpaid and the caller's PaymentSucceed never runs.
    /// </summary>
    [Collection("MainSdk settings")]
    public class PaymentFlowTests
    {
        [Fact]
        public void AccountPackage_ListedByAccPerByTags_PickedGoodsAndAmountOrdered_EndsUnpaid()
        {
            bool succeeded = false;
            var flow = new PaymentFlow(new MPaymentData
            {
                GoodsTags = new List<string> { "104" },
                GoodsType = EModType.Acc,
                PaymentSucceed = o => succeeded = true,
                Param = "row"
            });
            List<MGoodsItem> goods = null;
            ProductServer.Serve("[{\"Objid\":7,\"GoodsName\":\"A\",\"Amounts\":[{\"ID\":11}]},{\"Objid\":8,\"GoodsName\":\"B\",\"Amounts\":[{\"ID\":12},{\"ID\":13,\"PayAmount\":\"199\",\"Unit\":\"年\"}]}]", "pay", seen =>
            {
                goods = flow.LoadGoods();

                Assert.Equal("Goods/AccPerByTags", seen[0]);
                Assert.Contains("\"104\"", seen[1]);
            });
            Assert.Equal(new long[] { 7, 8 }, goods.ConvertAll(g => g.ID).ToArray());
            var amount = goods[1].AmountList[1];
            Assert.Equal("199", amount.PayAmount);

            ProductServer.Serve("{\"code_url\":\"weixin://pay/1\",\"uniqueid\":\"ORDER-1\"}", "pay", seen =>
            {
                Assert.True(flow.PlaceOrder(goods[1], amount.ID, 1));

                Assert.Equal("Goods/GoodsPayment", seen[0]);
                Assert.Contains("\"objid\":8", seen[1]);
                Assert.Contains("\"amountid\":13", seen[1]);
                Assert.Contains("\"payway\":1", seen[1]);
            });
            Assert.Equal("weixin://pay/1", flow.CodeUrl);

            Assert.False(flow.CheckPaid());
            Assert.False(flow.ReturnResult);
            Assert.False(succeeded);
        }

        [Fact]
        public void OtherTypes_ListedByGoodsByTags_WithTheirDetailAndAmounts_DetailedOnesCompared()
        {
            var flow = new PaymentFlow(new MPaymentData { GoodsTags = new List<string> { "5" }, GoodsType = EModType.Goods });
            ProductServer.Serve("[{\"Objid\":3,\"GoodsName\":\"VIP\",\"GoodsDetail\":{\"Title\":\"VIP\"},\"Amounts\":[{\"ID\":21}]},{\"Objid\":4,\"GoodsName\":\"Plain\"}]", "pay", seen =>
            {
                var goods = flow.LoadGoods();

                Assert.Equal("Goods/GoodsByTags", seen[0]);
                Assert.Equal(new long[] { 3, 4 }, goods.ConvertAll(g => g.ID).ToArray());
                Assert.Equal("VIP", goods[0].GoodsDetail.Title);
                Assert.Equal(21, Assert.Single(goods[0].AmountList).ID);
            });
            // only the goods that carry a detail go to the comparison view (对比)
            Assert.Equal(3, Assert.Single(flow.DetailGoods).Objid);
        }
    }
}
