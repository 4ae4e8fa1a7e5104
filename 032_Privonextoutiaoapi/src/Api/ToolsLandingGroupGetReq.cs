/*
 * Builds a landing-group query from an account ID, an optional ToolsLandingGroupGetFilter and
 * paging values. All are plain get/set properties with no checks.
 */
using System;
using System.Runtime.CompilerServices;
using Newtonsoft.Json.Linq;

namespace Privonex.toutiaoapi.Api
{
    public class ToolsLandingGroupGetReq
    {
        private long _advertiserId;

        private ToolsLandingGroupGetFilter _filtering;

        /// <summary>
        /// Null leaves the page unset, which differs from 0, a value in its own right.
        /// </summary>
        private Nullable<int> _page;

        /// <summary>
        /// The limit of 100 is not enforced; a value of 500 would be stored as is.
        /// </summary>
        private Nullable<int> _pageSize;

        // 账户ID
        public long advertiser_id {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _advertiserId;} [MethodImpl(MethodImplOptions.NoInlining)] set{  _advertiserId = value; } }

        // 查询条件
        public ToolsLandingGroupGetFilter filtering {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _filtering;} [MethodImpl(MethodImplOptions.NoInlining)]  set{  _filtering = value; } }

        // 页数
        public Nullable<int> page {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _page;} [MethodImpl(MethodImplOptions.NoInlining)]  set{  _page = value; } }

        // 每页数量，最大支持100
        public Nullable<int> page_size {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _pageSize;} [MethodImpl(MethodImplOptions.NoInlining)]  set{  _pageSize = value; } }

    }
}
