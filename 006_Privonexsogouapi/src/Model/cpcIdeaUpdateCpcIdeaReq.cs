/*
 * Carries cpcIdeaType items in a list that starts empty, not null.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
    public class cpcIdeaUpdateCpcIdeaReq
    {
        public List<cpcIdeaType> cpcIdeaTypes { get; set; } = new List<cpcIdeaType>();
    }
}
