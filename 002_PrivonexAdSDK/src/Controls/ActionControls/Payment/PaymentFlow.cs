using System;
using System.Collections.Generic;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Goods;

namespace Privonex.AdSDK.Controls.ActionControls.Payment
{
    /// <summary>
    /// The steps behind PaymenWindow: the goods of the requested tags and type, the order for the
    /// chosen goods and amount (a pay link), and the paid check that ends the purchase.
    /// </summary>
    internal class PaymentFlow
    {
        private readonly MPaymentData mData;

        private readonly GoodsService mGoodsService = new GoodsService();

        internal List<MGoodsItem> Goods { get; private set; } = new List<MGoodsItem>();

        /// <summary>
        /// The listed goods that carry a detail, as the service gave them: the comparison view's
        /// items (account packages have none).
        /// </summary>
        internal List<GoodsItem> DetailGoods { get; private set; } = new List<GoodsItem>();

        /// <summary>
        /// Pay link of the placed order (shown for scanning).
        /// </summary>
        internal string CodeUrl { get; private set; }

        internal string OrderId { get; private set; }

        /// <summary>
        /// True once the order is paid; PaymenWindow hands it to its caller.
        /// </summary>
        internal bool ReturnResult { get; private set; }

        internal PaymentFlow(MPaymentData aData)
        {
            mData = aData;
        }

        /// <summary>
        /// The goods given with the request, else those of its tags: account packages for
        /// EModType.Acc, goods for the other types.
        /// </summary>
        internal List<MGoodsItem> LoadGoods()
        {
            try
            {
                if (mData.GoodsItems != null && mData.GoodsItems.Count > 0)
                {
                    Goods = mData.GoodsItems.ConvertAll(ToGoodsItem);
                    DetailGoods = mData.GoodsItems.FindAll(g => g.GoodsDetail != null);
                    return Goods;
                }
                string[] tags = (mData.GoodsTags ?? new List<string>()).ToArray();
                if (mData.GoodsType == EModType.Acc)
                {
                    var result = mGoodsService.AccPerByTags(new AccPerByTags() { Tags = tags });
                    if (result != null && result.status == ResutStatus.Success && result.body != null)
                    {
                        Goods = result.body.ConvertAll(a => new MGoodsItem() { ID = a.Objid, GoodsName = a.GoodsName, AmountList = a.Amounts });
                    }
                }
                else
                {
                    var result = mGoodsService.GoodsByTags(new GoodsByTags() { Tags = tags });
                    if (result != null && result.status == ResutStatus.Success && result.body != null)
                    {
                        Goods = result.body.ConvertAll(ToGoodsItem);
                        DetailGoods = result.body.FindAll(g => g.GoodsDetail != null);
                    }
                }
            }
            catch (Exception ex)
            {
                AdLogProxy.GetInstance().LogMySDK().Error("加载商品失败", ex);
            }
            return Goods;
        }

        private static MGoodsItem ToGoodsItem(GoodsItem aGoods)
        {
            return new MGoodsItem() { ID = aGoods.Objid, GoodsName = aGoods.GoodsName, AmountList = aGoods.Amounts, GoodsDetail = aGoods.GoodsDetail };
        }

        /// <summary>
        /// Orders the goods at the chosen price; true when the service gave a pay link.
        /// </summary>
        internal bool PlaceOrder(MGoodsItem aGoods, long aAmountId, int aPayWay)
        {
            try
            {
                var result = mGoodsService.GoodsPayment(new GoodsPayment() { payway = aPayWay, objid = aGoods.ID, amountid = aAmountId });
                if (result == null || result.status != ResutStatus.Success || result.body == null)
                {
                    return false;
                }
                CodeUrl = result.body.code_url;
                OrderId = result.body.uniqueid;
                return !string.IsNullOrEmpty(CodeUrl);
            }
            catch (Exception ex)
            {
                AdLogProxy.GetInstance().LogMySDK().Error("下单失败", ex);
                return false;
            }
        }

        /// <summary>
        /// Asks whether the order is paid; on the first paid answer the caller's PaymentSucceed runs
        /// with its Param.
        /// </summary>
        internal bool CheckPaid()
        {
            if (ReturnResult) return true;
            if (string.IsNullOrEmpty(OrderId) || !PaymentStatusService.IsPaid(OrderId))
            {
                return false;
            }
            ReturnResult = true;
            mData.PaymentSucceed?.Invoke(mData.Param);
            return true;
        }
    }

    /// <summary>
    /// Stand-in for the payment service, which is not rebuilt: every order reads as unpaid.
    /// </summary>
    internal class PaymentStatusService
    {
        internal static bool IsPaid(string aOrderId)
        {
            return false;
        }
    }
}
