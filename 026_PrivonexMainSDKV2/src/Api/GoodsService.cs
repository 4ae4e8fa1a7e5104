using Privonex.MainSDK.V2.MyModels.Goods;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.Api
{
    /// <summary>
    /// 业务接口
    /// </summary>
    public class GoodsService : ServiceBase
    {
        /// <summary>
        /// 软件列表
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<List<ResGoodsList>> GetList(GetList postData)
        {
            // Every method here is a thin pass-through to the matching /Goods endpoint. Status and
            // errors come back in the Result exactly as Request produces them, with no local
            // checks.
            return Request<List<ResGoodsList>>("/Goods/GetList", postData);
        }

        /// <summary>
        /// 查询优惠券
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<List<ComponsItem>> Coupons(Coupons postData)
        {
            return Request<List<ComponsItem>>("/Goods/Coupons", postData);
        }

        /// <summary>
        /// 软件分类
        /// </summary>
        /// <returns></returns>
        public Result<List<GoodsType>> GoodsType()
        {
            // This endpoint takes no arguments, so a null body is posted.
            return Request<List<GoodsType>>("/Goods/GoodsType", null);
        }

        /// <summary>
        /// 按条件查询软件列表
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<List<GoodsItem>> GoodsByTags(GoodsByTags postData)
        {
            return Request<List<GoodsItem>>("/Goods/GoodsByTags", postData);
        }

        /// <summary>
        /// 按条件查询账户套餐列表
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<List<AccPerItem>> AccPerByTags(AccPerByTags postData)
        {
            return Request<List<AccPerItem>>("/Goods/AccPerByTags", postData);
        }

        /// <summary>
        /// 下单
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<ResGoodsPayment> GoodsPayment(GoodsPayment postData)
        {
            // This places the order. Payment for it goes through Payment separately.
            return Request<ResGoodsPayment>("/Goods/GoodsPayment", postData);
        }

        /// <summary>
        /// 计算购买金额
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<ResGoodsAmount> GoodsAmount(GoodsAmount postData)
        {
            // This only computes the price for the given selection. Nothing is ordered.
            return Request<ResGoodsAmount>("/Goods/GoodsAmount", postData);
        }

        /// <summary>
        /// 软件支付
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<ResPayment> Payment(PaymentItem postData)
        {
            return Request<ResPayment>("/Goods/Payment", postData);
        }
    }
}
