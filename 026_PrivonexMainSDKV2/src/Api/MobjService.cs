/*
 * Two tag-based lookups on the Mobj endpoints. One forwards a ModTargetByTag request; the other
 * builds its body from a modid and tags and returns items of the caller's chosen type T.
 */
using Privonex.MainSDK.V2.MyModels;
using Privonex.MainSDK.V2.MyModels.Mobj;
using Privonex.MainSDK.V2.MyModels.Topic;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Privonex.MainSDK.V2.Api
{
    public partial class MobjService : ServiceBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<ResTargetItem>> ModTargetByTag<T>(ModTargetByTag data)
        {
            return Request<List<ResTargetItem>>(URL.Mobj_ModTargetByTag, data);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result<List<T>> GetObjectByTag<T>(long modid, params string[] tags)
        {
            // Because tags is params, callers may pass no tags, which gives an empty array.
            var data = new { modid = modid, tags = tags };
            return Request<List<T>>(URL.Mobj_GetObjectByTag, data);
        }
    }
}
