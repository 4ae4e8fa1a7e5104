/*
 * Gathers the inputs for creating a landing-page group: the account ID, a title, a flow-type
 * string and the site IDs to add. Each property stores its value as given, with no length, enum or
 * count checks.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Privonex.toutiaoapi.Api
{
    public class ToolsLandingGroupCreateReq
    {
        private long _advertiserId;

        /// <summary>
        /// The 30-character limit in the property comment is not enforced here.
        /// </summary>
        private string _groupTitle;

        private string _groupFlowType;

        /// <summary>
        /// No limit is applied. A list longer than the 50 sites noted on the property, or one with
        /// duplicate IDs, is kept as is.
        /// </summary>
        private List<long> _siteIds;

        // 	账户 ID，获取方式详见：【广告主 ID】常见问题
        public long advertiser_id {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _advertiserId;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _advertiserId = value;}}

        // 落地页组名称，30 字以内
        public string group_title {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _groupTitle;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _groupTitle = value;}}

        // 落地页组类型，枚举：LINKCENTER（站点落地页）、MARKETING_GOAL（营销目标页）、SITE（品牌主页）、WECHAT（微信主页）、BYTEGAME（字节小游戏）、DIGITAL_TEST（数字人互动页）、WEB_MINI_GAME（巨量微游戏）、COMMUNITY（托管主页）
        public string group_flow_type {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _groupFlowType;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _groupFlowType = value;}}

        // 新增的站点 ID 列表，不用填 member_id（member_id 会跟随账户 ID 自动获取，lang_page 目前不支持），目前仅支持对 qywx、landDetailsPage 类型站点操作，一个落地页组最多可创建 50 个站点。
        public List<long> site_ids {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _siteIds;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _siteIds = value;}}

    }
}
