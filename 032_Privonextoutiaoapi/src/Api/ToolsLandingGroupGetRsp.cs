/*
 * Carries one page of landing groups, each entry a ToolsLandingGroupCreateRsp, together with a
 * PageInfo value. Both start null until set.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Privonex.toutiaoapi.Api
{
    public class ToolsLandingGroupGetRsp
    {
        private List<ToolsLandingGroupCreateRsp> _list;

        private PageInfo _pageInfo;

        // 落地组信息列表
        public List<ToolsLandingGroupCreateRsp> list {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _list;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _list = value;}}

        // 分页
        public PageInfo page_info {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _pageInfo;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _pageInfo = value;}}

    }
}
