/*
 * Reports generation state as EGeneratedStaus, the type krGetKRFileStatusRsp also uses.
 */
using Privonex.sogouapi.MyEnum;

namespace Privonex.sogouapi.Model
{
    public class cpcRankGetCpcRankStatusRsp
    {
        public EGeneratedStaus isGenerated { get; set; }
    }
}
