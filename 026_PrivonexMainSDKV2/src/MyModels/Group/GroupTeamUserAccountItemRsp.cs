/*
 * Serializable data item for one account: platform, login name, password, parent id, optional
 * status and money figures, company, and a list of users it belongs to.
 */
using Jw.Common;
using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Group
{
    [Serializable]
    public class GroupTeamUserAccountItemRsp
    {
        public bool IsTopAcc { get; set; }
        public DateTime UseDate { get; set; }
        public long AccId { get; set; }
        public string AccName { get; set; }
        public EPlatform Plat { get; set; }
        public string LName { get; set; }
        public string Pwd { get; set; }
        public long ParId { get; set; }
        /// <summary>
        /// These three are nullable, so an absent value stays distinct from zero.
        /// </summary>
        public int? Status { get; set; }
        public double? Budget { get; set; }
        public double? Balance { get; set; }
        public string AccNote { get; set; }
        public long GCmpId { get; set; }
        public string GCmp { get; set; }
        public List<AccBelongUserItem> BUsers { get; set; }
    }
}
