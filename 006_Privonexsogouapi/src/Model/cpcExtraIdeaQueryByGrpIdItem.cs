/*
 * Pairs a non-nullable group id, which defaults to zero, with a list of cpcExtraIdeaType entries.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
    public class cpcExtraIdeaQueryByGrpIdItem
    {
        /// <summary>
        /// 创意组id
        /// </summary>
        public long cpcGrpId { get; set; }
        public List<cpcExtraIdeaType> cpcExIdeaTypes { get; set; }
    }
}
