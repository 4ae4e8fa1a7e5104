/*
 * Thin client for the goods controller. Each method sends its request object under one action,
 * using the logon access token, and returns the typed Result from the base class without changing
 * it.
 */
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Goods;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.Api
{
    /// <summary>
    /// 优惠卷／商品标签相关接口
    /// </summary>
    public class GoodsService : ServiceBase
    {
        /// <summary>
        /// 初始化类型
        /// </summary>
        public GoodsService()
            : base(EController.goods)
        { }

        /// <summary>
        /// 优惠卷列表获取
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<List<ResGoodsList>> GetList(GetList postData)
        {
            // Returns the list of coupon entries that match the request.
            return Request<List<ResGoodsList>>(EAction.getlist, postData, AMToken.LogonAccessToken);
        }
        /// <summary>
        /// 优惠卷设置
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<List<ComponsItem>> Coupons(Coupons postData)
        {
            // Sends coupon settings and returns the resulting list of coupon items.
            return Request<List<ComponsItem>>(EAction.coupons, postData, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 根据标签查询商品列表
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public Result<List<GoodsItem>> GoodsByTags(GoodsByTags postData)
        {
            // Returns the goods found for the tags given in the request.
            return Request<List<GoodsItem>>(EAction.goodsbytags, postData, AMToken.LogonAccessToken);
        }
    }
}
