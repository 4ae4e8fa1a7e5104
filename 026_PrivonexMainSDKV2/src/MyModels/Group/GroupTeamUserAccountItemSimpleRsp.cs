/*
 * Serializable flat account record combining platform, account, company, user and parent ids with
 * their names, a password string and a list of teams.
 */
using Jw.Common;
using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Group
{
    [Serializable]
    public class GroupTeamUserAccountItemSimpleRsp
    {
        /// <summary>
        /// Plat is typed as the EPlatform enum from Jw.Common, while the other ids here are plain
        /// long values.
        /// </summary>
        public EPlatform Plat { get; set; }
        //账号Id
        public long AccId { get; set; }
        //账号名
        public string AccName { get; set; }
        //用户备注
        public string AccNote { get; set; }
        //公司Id
        public long GCmpId { get; set; }
        //公司名
        public string GCmp { get; set; }
        //用户Id
        public long UId { get; set; }
        //用户名
        public string UName { get; set; }
        //本地名
        public string LName { get; set; }
        //密码
        public string Pwd { get; set; }
        //上级Id
        public long ParId { get; set; }
        //团队列表
        public List<TeamItem> Tls { get; set; }
    }
}
