/*
 * Holds cpcIdeaType items in a list created empty rather than null.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
    public class cpcIdeaAddCpcIdeaRsp
    {
        public List<cpcIdeaType> cpcIdeaTypes { get; set; } = new List<cpcIdeaType>();
    }

}
