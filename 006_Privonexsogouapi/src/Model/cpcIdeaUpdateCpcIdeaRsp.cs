/*
 * Holds returned cpcIdeaType items in a list that starts empty, not null.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
    public class cpcIdeaUpdateCpcIdeaRsp
    {
        public List<cpcIdeaType> cpcIdeaTypes { get; set; } = new List<cpcIdeaType>();
    }

}
