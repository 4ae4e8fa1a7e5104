/*
 * Data item for one user: id, name, an account count and a list of team items.
 */
using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Group
{
    [Serializable]
    public class MGroupTeamUserItemRsp
    {
        public long UId { get; set; }
        public string UName { get; set; }
        public int AccCount { get; set; }
        public List<TeamItem> Tls { get; set; }
    }
}
