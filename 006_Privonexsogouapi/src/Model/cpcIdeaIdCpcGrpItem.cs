/*
 * Links one long cpcGrpId to a list of long cpcIdeaIds that starts empty.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
    public class cpcIdeaIdCpcGrpItem
    {
        public long cpcGrpId { get; set; }
        public List<long> cpcIdeaIds { get; set; } = new List<long>();
    }
}
