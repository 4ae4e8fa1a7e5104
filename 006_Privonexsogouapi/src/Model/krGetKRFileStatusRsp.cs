/*
 * Single EGeneratedStaus field, the same shape as cpcRankGetCpcRankStatusRsp.
 */
using Privonex.sogouapi.MyEnum;

namespace Privonex.sogouapi.Model
{
    public class krGetKRFileStatusRsp
    {
        public EGeneratedStaus isGenerated { get; set; }
    }
}
