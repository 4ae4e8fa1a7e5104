/*
 * Response body whose single member is a list of cpcExtraIdeaType entries.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
    public class cpcExtraIdeaQueryByIdRsp
    {
        public List<cpcExtraIdeaType> cpcIdeaTypes { get; set; }
    }
}
