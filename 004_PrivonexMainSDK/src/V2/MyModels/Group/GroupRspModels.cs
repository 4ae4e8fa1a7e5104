using System;

namespace Privonex.MainSDK.V2.MyModels.Group
{
    /// <summary>
    /// 添加团队结果 (GroupService.GroupTeamAdd), like GroupAddRsp: the new team's id.
    /// </summary>
    [Serializable]
    public class GroupTeamAddRsp
    {
        public long TId { get; set; }
    }

    /// <summary>
    /// 加入申请 (GroupService.GroupUserApplyList; GroupUserApplyListReq.OnlyNum asks for the count)
    /// </summary>
    [Serializable]
    public class GroupUserApplyRsp
    {
        public int Num { get; set; }
    }

    /// <summary>
    /// 所属团队 (Tls of a member or account), as GroupTeamItem names a team.
    /// </summary>
    [Serializable]
    public class TeamItem
    {
        public long TId { get; set; }
        public string TName { get; set; }
    }

    /// <summary>
    /// 账户所属成员 (GroupTeamUserAccountItemRsp.BUsers)
    /// </summary>
    [Serializable]
    public class AccBelongUserItem
    {
        public long UId { get; set; }
        public string UName { get; set; }
    }
}
