/*
 * Describes one site inside a landing-group result; ToolsLandingGroupCreateRsp keeps a list of
 * these. All five properties pass straight through to private fields. The two IDs are
 * Nullable<long>, so an absent ID reads as null rather than 0.
 */
using System;
using System.Runtime.CompilerServices;
using Newtonsoft.Json.Linq;

namespace Privonex.toutiaoapi.Api
{
    public class SiteInfo
    {
        private Nullable<long> _memberId;

        private Nullable<long> _siteId;

        private string _siteUrl;

        /// <summary>
        /// Status values are kept as raw strings. A value not listed in the property comment is
        /// stored unchanged and does not cause a failure.
        /// </summary>
        private string _siteOptStatus;

        private string _siteAuditStatus;

        // 站点对应媒体账户的 ID
        public Nullable<long> member_id {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _memberId;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _memberId = value;}}

        // 站点 ID
        public Nullable<long> site_id {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _siteId;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _siteId = value;}}

        // 站点 URL
        public string site_url {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _siteUrl;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _siteUrl = value;}}

        // 站点可用状态枚举： OK（正常） NO_SUFFICIENT_BALANCE（账户余额不足） REJECT（违规） ACCOUNT_INACTIVE（账户冻结） BM_NOT_AUTHORIZED（BM 账户没有权限）UNDER_REVIEW（站点审核中） WAIT_TO_REVIEW（站点审核未开始）TIKTOK_ACCOUNT_NOT_AUTHORIZED（tiktok账户未授权）
        public string site_opt_status {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _siteOptStatus;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _siteOptStatus = value;}}

        // 站点审核状态枚举： NO_SITE（无站点）NOT_AUDIT（未进入站点体验分）NOT_SCORING（站点分空白）PASS_PATCH（通过补充素材）UNPASS_PATCH（未通过补充素材）PASS（通过）REJECT（拒绝）SENSITIVE_DELETE（敏感站点站点删除）
        public string site_audit_status {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _siteAuditStatus;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _siteAuditStatus = value;}}

    }
}
