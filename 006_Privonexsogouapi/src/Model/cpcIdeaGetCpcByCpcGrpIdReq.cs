/*
 * Pairs getTemp with a list of long cpcIdeaGrpIds.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
    public class cpcIdeaGetCpcByCpcGrpIdReq
    {
        /// <summary>
        /// 特推
        /// </summary>
        public int getTemp { get; set; }

        /// <summary>
        /// This list is not initialised, so it is null until a caller assigns it.
        /// </summary>
        public List<long> cpcIdeaGrpIds { get; set; }
    }
}
