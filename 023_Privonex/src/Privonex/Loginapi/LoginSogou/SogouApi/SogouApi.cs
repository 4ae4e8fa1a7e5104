using System;
using System.Collections.Generic;

namespace Privonex.Loginapi.LoginSogou.SogouApi
{
    /// <summary>
    /// Wraps the basic account data in the required accountInfoType member. The member name is used
    /// as the JSON field name, so keep its casing when renaming.
    /// </summary>
    public class accountUpdateInfoReq
    {
        /// <summary>
        /// 是否必填: 是
        /// 账户基础信息
        /// </summary>
        public AccountInfoType accountInfoType { get; set; }
    }

    /// <summary>
    /// Takes only a start time and asks for changes at every level in one call. Its answer shape is
    /// accountGetChangedIdRsp, which has four lists.
    /// </summary>
    public class accountGetChangedIdReq
    {
        /// <summary>
        /// 是否必填: 是
        /// 要查询的开始时间，北京时间，取值范围为过去的30天，且开始时间与结束时间的间隔不超过1个小时。
        /// </summary>
        public DateTime startTime { get; set; }
    }

    /// <summary>
    /// endTime is a long, while request start times are DateTime, so it must be converted before it
    /// can be sent back as a start time.
    /// </summary>
    public class accountGetChangedIdRsp
    {
        /// <summary>
        /// 搜索推广账号上次查询到的时间点
        /// 北京时间
        /// </summary>
        public long endTime { get; set; }
        /// <summary>
        /// 推广计划ID
        /// </summary>
        public List<accountChangedCpcPlanIdItem> changedCpcPlanIds { get; set; }
        /// <summary>
        /// 推广组ID
        /// </summary>
        public List<accountChangedCpcGrpIdItem> changedCpcGrpIds { get; set; }
        /// <summary>
        /// 创意ID
        /// </summary>
        public List<accountChangedCpcIdeaIdItem> changedCpcIdeaIds { get; set; }
        /// <summary>
        /// 关键词ID
        /// </summary>
        public List<accountChangedCpcIdItem> changedCpcIds { get; set; }
    }

    /// <summary>
    /// The @ only escapes the C# keyword, so the serialized member is named operator.
    /// </summary>
    public class accountChangedCpcPlanIdItem
    {
        /// <summary>
        /// 是否必填: 是
        /// 操作类型
        /// 1：增加，2：删除，3：更新
        /// </summary>
        public int @operator { get; set; }
        /// <summary>
        /// 是否必填: 是
        /// 账户下唯一的ID，关键词、创意及单元的ID
        /// </summary>
        public long cpcPlanId { get; set; }
    }

    /// <summary>
    /// Each item repeats the IDs of its parents, so a changed group can be placed under its plan
    /// without a further lookup.
    /// </summary>
    public class accountChangedCpcGrpIdItem
    {
        /// <summary>
        /// 是否必填: 是
        /// 操作类型
        /// 1：增加，2：删除，3：更新
        /// </summary>
        public int @operator { get; set; }
        /// <summary>
        /// 是否必填: 是
        /// 账户下唯一的ID，关键词、创意及单元的ID
        /// </summary>
        public long cpcPlanId { get; set; }
        /// <summary>
        /// 是否必填: 是
        /// 账户下唯一的ID，关键词、创意及单元的ID
        /// </summary>
        public long cpcGrpId { get; set; }
    }

    /// <summary>
    /// A keyword change carries the plan and group IDs as well as cpcId.
    /// </summary>
    public class accountChangedCpcIdItem
    {
        /// <summary>
        /// 是否必填: 是
        /// 操作类型
        /// 1：增加，2：删除，3：更新
        /// </summary>
        public int @operator { get; set; }
        /// <summary>
        /// 是否必填: 是
        /// 账户下唯一的ID，关键词、创意及单元的ID
        /// </summary>
        public long cpcPlanId { get; set; }
        /// <summary>
        /// 是否必填: 是
        /// 账户下唯一的ID，关键词、创意及单元的ID
        /// </summary>
        public long cpcGrpId { get; set; }
        /// <summary>
        /// 是否必填: 是
        /// 账户下唯一的ID，关键词、创意及单元的ID
        /// </summary>
        public long cpcId { get; set; }
    }

    /// <summary>
    /// Same shape as the keyword item, with cpcIdeaId in place of cpcId.
    /// </summary>
    public class accountChangedCpcIdeaIdItem
    {
        /// <summary>
        /// 是否必填: 是
        /// 操作类型
        /// 1：增加，2：删除，3：更新
        /// </summary>
        public int @operator { get; set; }
        /// <summary>
        /// 是否必填: 是
        /// 账户下唯一的ID，关键词、创意及单元的ID
        /// </summary>
        public long cpcPlanId { get; set; }
        /// <summary>
        /// 是否必填: 是
        /// 账户下唯一的ID，关键词、创意及单元的ID
        /// </summary>
        public long cpcGrpId { get; set; }
        /// <summary>
        /// 是否必填: 是
        /// 账户下唯一的ID，关键词、创意及单元的ID
        /// </summary>
        public long cpcIdeaId { get; set; }
    }

    /// <summary>
    /// The level flags are nullable, so an unset flag can be told apart from false. The flags may
    /// be combined freely.
    /// </summary>
    public class accountGetChangedCpcPlanIdReq
    {
        /// <summary>
        /// 是否必填: 是
        /// 要查询的开始时间，北京时间，取值范围为过去的30天，且开始时间与结束时间的间隔不超过1个小时。
        /// </summary>
        public DateTime startTime { get; set; }
        /// <summary>
        /// 是否分层查询推广计划下的数据
        /// true: 分层查询
        /// false: 不分层查询
        /// 与其他分层参数可以任意组合使用及同时使用。
        /// </summary>
        public bool? cpcPlanLevel { get; set; }
        /// <summary>
        /// 是否分层查询推广组下的数据
        /// true: 分层查询
        /// false: 不分层查询
        /// 与其他分层参数可以任意组合示使用及同时使用。
        /// 备注：其子层级不需要传对应的分层参数，具体可参考示例。
        /// </summary>
        public bool? cpcGrpLevel { get; set; }
        /// <summary>
        /// 是否分层查询关键词下的数据
        /// true: 分层查询
        /// false: 不分层查询
        /// 与其他分层参数可以任意组合示使用及同时使用。
        /// </summary>
        public bool? cpcMaterialLevel { get; set; }
    }

    public class accountGetChangedCpcPlanIdRsp
    {
        /// <summary>
        /// 搜索推广账号上次查询到的时间点
        /// 北京时间
        /// </summary>
        public long endTime { get; set; }
        /// <summary>
        /// 推广计划ID
        /// </summary>
        public List<accountChangedCpcPlanIdItem> changedCpcPlanIds { get; set; }
    }

    /// <summary>
    /// ids holds at most 200 entries, and leaving it null asks for every ID in the account.
    /// LevelType has no default in the code, so set it on every request.
    /// </summary>
    public class accountGetChangedCpcMaterialIdReq
    {
        /// <summary>
        /// 是否必填: 是
        /// 要查询的开始时间，北京时间，取值范围为过去的30天，且开始时间与结束时间的间隔不超过1个小时。
        /// </summary>
        public DateTime startTime { get; set; }
        /// <summary>
        /// 是否必填: 是
        /// 关键词：获取单元维度ID数据
        /// 创意：获取关键词维度ID数据
        /// </summary>
        public int? LevelType { get; set; }
        /// <summary>
        /// 是否必填: 否
        /// 最大长度: 0 - 200
        /// 账户下唯一的ID
        /// 不传参数默认为账户下所有的ID
        /// </summary>
        public List<long> ids { get; set; }
    }

    public class accountGetChangedCpcMaterialIdRsp
    {
        /// <summary>
        /// 搜索推广账号上次查询到的时间点
        /// 北京时间
        /// </summary>
        public long endTime { get; set; }
        /// <summary>
        /// 推广组ID
        /// </summary>
        public List<accountChangedCpcGrpIdItem> changedCpcGrpIds { get; set; }
    }

    /// <summary>
    /// cpcPlanIds narrows the query to at most 200 plans, and null means every plan. This request
    /// has only group and keyword level flags, with no plan flag.
    /// </summary>
    public class accountGetChangedCpcGrpIdReq
    {
        /// <summary>
        /// 是否必填: 是
        /// 要查询的开始时间，北京时间，取值范围为过去的30天，且开始时间与结束时间的间隔不超过1个小时。
        /// </summary>
        public DateTime startTime { get; set; }
        /// <summary>
        /// 是否必填: 否
        /// 最大长度: 0 - 200
        /// 推广计划Id列表
        /// 不传参数默认为账户下所有的ID
        /// </summary>
        public List<long> cpcPlanIds { get; set; }
        /// <summary>
        /// 是否分层查询推广组下的数据
        /// true: 分层查询
        /// false: 不分层查询
        /// 与其他分层参数可以任意组合示使用及同时使用。
        /// 备注：其子层级不需要传对应的分层参数，具体可参考示例。
        /// </summary>
        public bool? cpcGrpLevel { get; set; }
        /// <summary>
        /// 是否分层查询关键词下的数据
        /// true: 分层查询
        /// false: 不分层查询
        /// 与其他分层参数可以任意组合示使用及同时使用。
        /// </summary>
        public bool? cpcMaterialLevel { get; set; }
    }

    /// <summary>
    /// Same shape as accountGetChangedCpcPlanIdRsp, but each item is a group change that also names
    /// its plan.
    /// </summary>
    public class accountGetChangedCpcGrpIdRsp
    {
        /// <summary>
        /// 搜索推广账号上次查询到的时间点
        /// 北京时间
        /// </summary>
        public long endTime { get; set; }
        /// <summary>
        /// 推广组ID
        /// </summary>
        public List<accountChangedCpcGrpIdItem> changedCpcGrpIds { get; set; }
    }
}
