/*
 * Pairs an int temp with a list of long groupIds that starts empty.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
    public class cpcExtraIdeaQueryByGrpIdReq
    {
        public int temp { get; set; }
        public List<long> groupIds { get; set; } = new List<long>();
    }
}
