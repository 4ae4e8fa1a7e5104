/*
 * Pairs one page of Form records with a PageInfo value. Both start null until set, so a missing
 * list reads as null while an empty page has a list with no items.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Privonex.toutiaoapi.Api
{
    public class ToolsClueFormGetRsp
    {
        private PageInfo _pageInfo;

        private List<Form> _list;

        // 分页信息
        public PageInfo page_info {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _pageInfo;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _pageInfo = value;}}

        // 表单信息
        public List<Form> list {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _list;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _list = value;}}

    }
}
