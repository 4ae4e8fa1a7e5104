/*
 * Same shape as the path request: one string rankId, nothing else.
 */
namespace Privonex.sogouapi.Model
{
    public class cpcRankGetCpcRankStatusReq
    {
        public string rankId { get; set; }
    }
}
