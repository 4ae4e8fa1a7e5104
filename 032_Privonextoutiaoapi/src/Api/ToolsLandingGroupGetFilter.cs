/*
 * Holds the group ID filter as one string, so the caller must put any list of IDs into that
 * string.
 */
using System.Runtime.CompilerServices;

namespace Privonex.toutiaoapi.Api
{
    public class ToolsLandingGroupGetFilter
    {
        private string _groupId;

        // 落地页组ID数组
        public string group_id {[MethodImpl(MethodImplOptions.NoInlining)] get{ return _groupId;} [MethodImpl(MethodImplOptions.NoInlining)]  set{  _groupId = value; } }

    }
}
