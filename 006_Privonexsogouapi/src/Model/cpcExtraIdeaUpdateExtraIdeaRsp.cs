/*
 * Update response returning cpcExtraIdeaType entries in a list named data.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
    public class cpcExtraIdeaUpdateExtraIdeaRsp
    {
        /// <summary>
        /// 创意列表信息
        /// </summary>
        public List<cpcExtraIdeaType> data { get; set; }
    }
}
