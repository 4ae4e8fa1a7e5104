/*
 * Filter request of user ids, team ids and platforms; each list stays null until assigned.
 */
using Jw.Common;
using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Group
{
    [Serializable]
    public class GroupTeamUserAccountListReq
    {
        public List<long> UIds { get; set; }
        public List<long> TIds { get; set; }
        public List<EPlatform> Plats { get; set; }
    }
}
