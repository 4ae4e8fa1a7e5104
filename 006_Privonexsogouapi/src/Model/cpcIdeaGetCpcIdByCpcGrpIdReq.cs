/*
 * Pairs getTemp with long cpcGrpIds, whose list is null until assigned.
 */
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
    public class cpcIdeaGetCpcIdByCpcGrpIdReq
    {
        /// <summary>
        /// 特推
        /// </summary>
        public int getTemp {get;set;}

        public List<long> cpcGrpIds { get; set; }
    }
}
