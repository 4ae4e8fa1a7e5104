using Privonex.MainSDK.V2.MyModels.Compete;
using System;
using System.Collections.Generic;

namespace Privonex.Compete.CompeteSDK.MyModels.Compete
{
    /// <summary>
    /// 竞争对分组列表
    /// </summary>
    public class MCompeteGroupNameList
    {
        /// <summary>
        /// Each entry pairs a group id with its name and last update time. Nothing here creates the
        /// list, so it stays null until it is filled.
        /// </summary>
        public List<MCompeteGroupNameItem> groups { set; get; }
    }
    /// <summary>
    /// 竞争对项
    /// </summary>
    public class MCompeteGroupNameItem
    {
        public long groupId { set; get; }

        public string groupName { set; get; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime updateTime { set; get; }
    }
    /// <summary>
    /// 请求
    /// </summary>
    public class MCompeteGroupReq
    {
        /// <summary>
        /// Several groups can be asked for at once. Duplicate ids are not removed at this level.
        /// </summary>
        public List<long> groupIds { set; get; }
    }
    /// <summary>
    /// 新建编辑
    /// </summary>
    public class MCompeteGroupRuleDetailRsp
    {
        /// <summary>
        /// Holds one editor entry (MCompeteGroup_Editor of this namespace) per group.
        /// </summary>
        public List<MCompeteGroup_Editor> details { set; get; }
    }
    

}
