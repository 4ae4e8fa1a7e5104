/*
 * Wraps one server action, EAction.objectbytag, in four parameterless calls that each fetch a
 * List<ResApps> for a fixed tag. All four build the same anonymous argument object with type 11
 * and a one-element tag array, differ only in the tag string, and pass it with the logon access
 * token to the inherited Request method.
 */
using System.Collections.Generic;
using Privonex.MainSDK.V2.MyModels.Mobj;
using Privonex.MainSDK.V2.MyEnums;

namespace Privonex.MainSDK.V2.Api
{
    public partial class MobjService : ServiceBase
    {
        /// <summary>
        /// Every instance is bound to EController.mobj through the base constructor; no other
        /// controller value is set here.
        /// </summary>
        public MobjService()
            : base(EController.mobj)
        {

        }


        /// <summary>
        /// 获取行业热门
        /// </summary>
        public Result<List<ResApps>> GetPopularApps()
        {
            // The tag goes out as an array even though it holds one value; the three methods below
            // repeat this line with a different tag.
            object paramArgs = new { type = 11, tag = new string[] { "热门" } };
            return Request<List<ResApps>>(EAction.objectbytag, paramArgs, AMToken.LogonAccessToken, 0, true);
        }
        /// <summary>
        /// 获取产品推荐
        /// </summary>
        public Result<List<ResApps>> GetRecommendApps()
        {
            object paramArgs = new { type = 11, tag = new string[] { "推荐" } };
            return Request<List<ResApps>>(EAction.objectbytag, paramArgs, AMToken.LogonAccessToken, 0, true);
        }
        /// <summary>
        /// 获取行业需求
        /// </summary>
        public Result<List<ResApps>> GetBidApps()
        {
            object paramArgs = new { type = 11, tag = new string[] { "竞价" } };
            return Request<List<ResApps>>(EAction.objectbytag, paramArgs, AMToken.LogonAccessToken, 0, true);
        }
        /// <summary>
        /// 获取触达产品库
        /// </summary>
        public Result<List<ResApps>> GetReportApps()
        {
            object paramArgs = new { type = 11, tag = new string[] { "稿件" } };
            return Request<List<ResApps>>(EAction.objectbytag, paramArgs, AMToken.LogonAccessToken, 0, true);
        }
    }
}
