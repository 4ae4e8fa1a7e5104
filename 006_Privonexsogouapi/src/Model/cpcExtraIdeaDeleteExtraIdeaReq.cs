/*
 * Carries long exIdeaIds for deletion, in a list that starts empty.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
    public class cpcExtraIdeaDeleteExtraIdeaReq
    {
        public List<long> exIdeaIds { get; set; } = new List<long>();
    }

}
