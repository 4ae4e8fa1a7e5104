/*
 * Holds cpcIdeaCpcGrpItem entries, each a group id with its cpcIdeaType items.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
    public class cpcIdeaGetCpcByCpcGrpIdRsp
    {
        public List<cpcIdeaCpcGrpItem> cpcIdeaGrpCpcs { get; set; } = new List<cpcIdeaCpcGrpItem>();
    }

}
