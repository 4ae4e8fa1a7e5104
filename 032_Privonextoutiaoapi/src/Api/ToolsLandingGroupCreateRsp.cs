/*
 * Describes one landing-page group with its ID, title, URL, status, flow type and SiteInfo list.
 * ToolsLandingGroupGetRsp reuses this type for each entry of a listing, so a change here alters
 * both the create result and the list result.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Privonex.toutiaoapi.Api
{
    public class ToolsLandingGroupCreateRsp
    {
        /// <summary>
        /// A long defaults to 0, so an unset group ID cannot be told apart from a group ID of 0.
        /// </summary>
        private long _groupId;

        private string _groupTitle;

        private string _groupUrl;

        /// <summary>
        /// The status stays a raw string; values beyond those listed on the property are stored
        /// unchanged.
        /// </summary>
        private string _groupStatus;

        private string _groupFlowType;

        private List<SiteInfo> _sites;

        // 落地页组 ID
        public long group_id {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _groupId;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _groupId = value;}}

        // 落地页组标题
        public string group_title {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _groupTitle;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _groupTitle = value;}}

        // 落地页组 URL
        public string group_url {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _groupUrl;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _groupUrl = value;}}

        // 落地页组状态枚举：OK（正常）DELETE（删除）SOURCE_DISABLE（媒体账户冻结）UNDER（媒体账户无此流量类型权限）
        public string group_status {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _groupStatus;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _groupStatus = value;}}

        // 落地页组类型，枚举：LINKCENTER（站点落地页）、MARKETING_GOAL（营销目标页）、SITE（品牌主页）、WECHAT（微信主页）、BYTEGAME（字节小游戏）、DIGITAL_TEST（数字人互动页）、WEB_MINI_GAME（巨量微游戏）、COMMUNITY（托管主页）。
        public string group_flow_type {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _groupFlowType;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _groupFlowType = value;}}

        // 站点信息列表
        public List<SiteInfo> sites {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _sites;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _sites = value;}}
    }
}
