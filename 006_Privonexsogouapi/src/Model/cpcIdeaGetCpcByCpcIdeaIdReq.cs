/*
 * Pairs an int getTemp with long cpcIdeaIds, whose list starts null.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
    public class cpcIdeaGetCpcByCpcIdeaIdReq
    {
        public int getTemp { get; set; }
        public List<long> cpcIdeaIds { get; set; }

    }
}
