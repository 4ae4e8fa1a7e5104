/*
 * Holds a single string rankId as the whole request payload.
 */
namespace Privonex.sogouapi.Model
{
    public class cpcRankGetCpcRankPathReq
    {
        public string rankId { get; set; }
    }
}
