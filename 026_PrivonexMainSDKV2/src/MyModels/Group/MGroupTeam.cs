/*
 * Data shapes for teams inside a group and for the users placed in them: a stored team record,
 * request objects to search, add, edit, reorder, delete and list teams, a recursive tree node, and
 * team-user records with their own requests. Teams form a hierarchy through the parent team id,
 * and the tree node nests child nodes of its own type. Every class here is marked Serializable and
 * holds only properties, with no behavior.
 */
using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Group
{
    [Serializable]
    public class MGroupTeam
    {
        public long TId { get; set; }
        public long GId { get; set; }
        /// <summary>
        /// 父级团队编号
        /// </summary>
        public long ParTId { get; set; }
        /// <summary>
        /// 团队名称
        /// </summary>
        public string TName { get; set; }
        /// <summary>
        /// 级别
        /// </summary>
        public int Rank { get; set; } = 1;
        /// <summary>
        /// 排序
        /// </summary>
        public int Sort { get; set; }
        /// <summary>
        /// 包含人数
        /// </summary>
        public int PersonNum { get; set; }
    }
    /// <summary>
    /// 查询
    /// </summary>
    [Serializable]
    public class GroupTeamSearch : dsSearch
    {
        /// <summary>
        /// Paging and other search fields come from the dsSearch base; this class adds only the
        /// group id filter.
        /// </summary>
        public long GId { get; set; }
    }
    /// <summary>
    /// 添加
    /// </summary>
    [Serializable]
    public class GroupTeamAdd
    {
        /// <summary>
        /// Unlike MGroupTeam, the add request has no GId, TId, Rank or PersonNum property, so a
        /// caller can send only the parent, name and sort order.
        /// </summary>
        public long ParTId { get; set; }
        /// <summary>
        /// 团队名称
        /// </summary>
        public string TName { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int Sort { get; set; }
    }
    /// <summary>
    /// 编辑
    /// </summary>
    [Serializable]
    public class GroupTeamEdit : MGroupTeam
    { }
    /// <summary>
    /// 排序
    /// </summary>
    [Serializable]
    public class GroupTeamOrder
    {
        /// <summary>
        /// Because GId is internal, only code in this assembly can set it; callers building the
        /// request from outside cannot supply it.
        /// </summary>
        internal long GId { get; set; }
        public long ParTid { get; set; }
        /// <summary>
        /// 两排序都不能相同
        /// key：tid,value:排序号
        /// </summary>
        public Dictionary<long, int> Orders { get; set; }
    }
    /// <summary>
    /// 删除
    /// </summary>
    [Serializable]
    public class GroupTeamDelete
    {
        /// <summary>
        /// As in GroupTeamOrder, GId is internal and so cannot be set by callers outside this
        /// assembly.
        /// </summary>
        internal long GId { get; set; }
        public long TId { get; set; }

    }
    /// <summary>
    /// 列表，树形也用这个，不含用户数
    /// </summary>
    [Serializable]
    public class GroupTeamList
    {
        public long GId { get; set; }
        /// <summary>
        /// 传入父级，后续可递归
        /// </summary>
        public long TId { get; set; }

    }
    /// <summary>
    /// 树形
    /// </summary>
    [Serializable]
    public class GroupTeamTree
    {
        public long GId { get; set; }
    }
    /// <summary>
    /// Each node nests child nodes through Items, so a whole team tree of any depth fits in one
    /// list of root nodes.
    /// </summary>
    [Serializable]
    public class GroupTeamTreeItem
    {
        public long Tid { get; set; }
        public string TName { get; set; }
        public int PersonNum { get; set; }
        /// <summary>
        /// Items has no initializer, so it starts null until something assigns it.
        /// </summary>
        public List<GroupTeamTreeItem> Items { get; set; }
    }


    /// <summary>
    /// 团队下用户
    /// </summary>
    [Serializable]
    public class MGroupTeamUser
    {
        public long GId { get; set; }
        public long TId { get; set; }
        public long UId { get; set; }
        /// <summary>
        /// 父团队id
        /// </summary>
        public long ParTid { get; set; }
        /// <summary>
        /// 团队名称
        /// </summary>
        public string TName { get; set; }
        /// <summary>
        /// Each record pairs one user with one team, carrying both the team name and the user's
        /// name and mobile.
        /// </summary>
        public string UName { get; set; }
        public string Mobile { get; set; }
    }
    /// <summary>
    /// 查询团队下的用户
    /// </summary>
    [Serializable]
    public class GroupTeamUserSearch : dsSearch
    {
        /// <summary>
        /// Like GroupTeamSearch, this inherits its other search fields from dsSearch and adds the
        /// group and team filters.
        /// </summary>
        public long GId { get; set; }
        public long TId { get; set; }
    }
    /// <summary>
    /// 添加
    /// </summary>
    [Serializable]
    public class GroupTeamUserAdd
    {
        public long GId { get; set; }
        public long TId { get; set; }
        public string Name { get; set; }
        public string Mobile { get; set; }
    }
    /// <summary>
    /// 获取名称|手机=》
    /// </summary>
    [Serializable]
    public class GroupUserAddReq
    {
        public long GId { get; set; }
        public string UName { get; set; }
    }
    /// <summary>
    /// 移动至，1次，多个团队
    /// </summary>
    [Serializable]
    public class GroupTeamUserEdit
    {
        public long GId { get; set; }
        public long Uid { get; set; }
        /// <summary>
        /// Tids is an array, so a single request carries every team the user is placed in.
        /// </summary>
        public long[] Tids { get; set; }
        public string UName { get; set; }
    }
    /// <summary>
    /// 删除
    /// </summary>
    [Serializable]
    public class GroupTeamUserDelete
    {
        public long GId { get; set; }
        public long TId { get; set; }
        public long UId { get; set; }
    }

}
