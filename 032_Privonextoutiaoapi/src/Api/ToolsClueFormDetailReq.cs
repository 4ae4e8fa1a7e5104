/*
 * Carries the two IDs that pick one form for a detail lookup. Both are plain longs that default to
 * 0, and the instance_id comment gives 0 a meaning of its own, so leaving the field unset and
 * setting it to 0 look the same.
 */
using System.Runtime.CompilerServices;
using Newtonsoft.Json.Linq;

namespace Privonex.toutiaoapi.Api
{
    public class ToolsClueFormDetailReq
    {
        private long _advertiserId;

        private long _instanceId;

        // 巨量引擎账户 ID，获取方式详见：【广告主 ID】常见问题
        public long advertiser_id {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _advertiserId;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _advertiserId = value;}}

        // 唯一标识表单实例，可通过线索获取表单id接口获取， 个性化功能为0时，instance_id为表单id
        public long instance_id {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _instanceId;} [MethodImpl(MethodImplOptions.NoInlining)] set{ _instanceId = value;}}

    }
}
