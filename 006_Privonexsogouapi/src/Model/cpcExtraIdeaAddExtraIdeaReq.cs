/*
 * Carries cpcExtraIdeaType items in a list that starts empty, not null.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
    public class cpcExtraIdeaAddExtraIdeaReq
    {
        public List<cpcExtraIdeaType> extraIdeas { get; set; } = new List<cpcExtraIdeaType>();
    }
}
