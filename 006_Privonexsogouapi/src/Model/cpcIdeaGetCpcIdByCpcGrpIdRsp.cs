/*
 * Holds cpcIdeaIdCpcGrpItem entries, each pairing a cpcGrpId with its cpcIdeaIds.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
    public class cpcIdeaGetCpcIdByCpcGrpIdRsp
    {
        public List<cpcIdeaIdCpcGrpItem> cpcGrpIdeaIds { get; set; } = new List<cpcIdeaIdCpcGrpItem>();
    }
}
