/*
 * Update request wrapping cpcExtraIdeaType entries, each of which carries its own opt value.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
    public class cpcExtraIdeaUpdateExtraIdeaReq
    {
        /// <summary>
        /// 创意列表信息。
        /// </summary>
        public List<cpcExtraIdeaType> extraIdeas { get; set; }
    }
}
