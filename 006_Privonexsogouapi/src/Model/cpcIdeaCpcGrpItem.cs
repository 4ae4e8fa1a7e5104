/*
 * Groups cpcIdeaType items under one long cpcIdeaGrpId, as one entry of a
 * cpcIdeaGetCpcByCpcGrpIdRsp list.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
    public class cpcIdeaCpcGrpItem
    {
        public long cpcIdeaGrpId { get; set; }
        public List<cpcIdeaType> cpcIdeaTypeDtos { get; set; } = new List<cpcIdeaType>();
    }
}
