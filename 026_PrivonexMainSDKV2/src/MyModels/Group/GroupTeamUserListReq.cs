/*
 * Request carrying only a list of team ids, null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Group
{
    [Serializable]
    public class GroupTeamUserListReq
    {
        public List<long> TIds { get; set; }
    }
}
