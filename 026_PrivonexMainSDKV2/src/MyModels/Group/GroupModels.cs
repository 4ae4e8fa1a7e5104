using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Group
{
    /// <summary>
    /// The models are marked Serializable so they can be passed through serializers that require
    /// the attribute.
    /// </summary>
    [Serializable]
    public class GroupAddReq
    {
        /// <summary>
        /// 群状态
        /// </summary>
        public Privonex.MainSDK.V2.MyEnums.EGroupStatus Status { get; set; }

        /// <summary>
        /// 群审核方式
        /// </summary>
        public Privonex.MainSDK.V2.MyEnums.EGroupAudit Audit { get; set; }

        /// <summary>
        /// 群名称
        /// </summary>
        public string GName { get; set; }

        /// <summary>
        /// 企业名称
        /// </summary>
        public string Company { get; set; }

        /// <summary>
        /// 统一信用代码
        /// </summary>
        public string UnifiedCode { get; set; }

        /// <summary>
        /// 企业工商网页
        /// </summary>
        public string CompanyUrl { get; set; }

        /// <summary>
        /// 服务商
        /// </summary>
        public long SProId { get; set; }

        /// <summary>
        /// Only SProId gets a non-default starting value; the enums, strings and company fields
        /// stay at their type defaults until set.
        /// </summary>
        public GroupAddReq()
        {
            // Every new request starts with SProId set to 401 unless the caller assigns another
            // value after construction; 0 is never the default here.
            this.SProId = 401;
        }
    }

    [Serializable]
    public class GroupInfoReq
    {
        /// <summary>
        /// 群ID
        /// </summary>
        public long GId { get; set; }
    }

    /// <summary>
    /// Teams is not created by this class, so it can be null after construction and callers should
    /// check it before iterating.
    /// </summary>
    [Serializable]
    public class GroupInfoRsp
    {
        /// <summary>
        /// 群ID
        /// </summary>
        public long GId { get; set; }

        /// <summary>
        /// 群名
        /// </summary>
        public string GName { get; set; }

        /// <summary>
        /// 审核方式
        /// </summary>
        public Privonex.MainSDK.V2.MyEnums.EGroupAudit Audit { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public Privonex.MainSDK.V2.MyEnums.EGroupStatus Status { get; set; }

        /// <summary>
        /// 审核状态
        /// </summary>
        public Privonex.MainSDK.V2.MyEnums.EGroupVStatus VStatus { get; set; }

        /// <summary>
        /// 群总人数
        /// </summary>
        public int PersonTotal { get; set; }

        /// <summary>
        /// 群成员人数
        /// </summary>
        public int PersonNum { get; set; }

        /// <summary>
        /// 群下部门
        /// </summary>
        public List<GroupTeamItem> Teams { get; set; }

        /// <summary>
        /// 群创建时间
        /// </summary>
        public DateTime CDate { get; set; }
    }

    /// <summary>
    /// ParTId points at another TId, so a list of these items describes a department tree under one
    /// group.
    /// </summary>
    [Serializable]
    public class GroupTeamItem
    {
        /// <summary>
        /// 部门ID
        /// </summary>
        public long TId { get; set; }

        /// <summary>
        /// 上级部门ID
        /// </summary>
        public long ParTId { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        public string TName { get; set; }

        /// <summary>
        /// 部门人数
        /// </summary>
        public int PersonNum { get; set; }
    }

    /// <summary>
    /// Status is returned alongside GId so the caller learns the group's state without a second
    /// lookup.
    /// </summary>
    [Serializable]
    public class GroupAddRsp
    {
        /// <summary>
        /// 状态
        /// </summary>
        public Privonex.MainSDK.V2.MyEnums.EGroupStatus Status { get; set; }

        /// <summary>
        /// 群ID
        /// </summary>
        public long GId { get; set; }
    }

    /// <summary>
    /// Unlike GroupAddReq, this request carries no GId and no SProId; it holds only the editable
    /// fields.
    /// </summary>
    [Serializable]
    public class GroupEditReq
    {
        /// <summary>
        /// 状态
        /// </summary>
        public Privonex.MainSDK.V2.MyEnums.EGroupStatus Status { get; set; }

        /// <summary>
        /// 群名
        /// </summary>
        public string GName { get; set; }

        /// <summary>
        /// 群审核方式
        /// </summary>
        public Privonex.MainSDK.V2.MyEnums.EGroupAudit Audit { get; set; }

        /// <summary>
        /// 企业名称
        /// </summary>
        public string Company { get; set; }

        /// <summary>
        /// 统一信用代码
        /// </summary>
        public string UnifiedCode { get; set; }

        /// <summary>
        /// 企业工商网页
        /// </summary>
        public string CompanyUrl { get; set; }
    }

    [Serializable]
    public class GroupDelete
    {
        /// <summary>
        /// 群ID
        /// </summary>
        public long GId { get; set; }
    }
}
