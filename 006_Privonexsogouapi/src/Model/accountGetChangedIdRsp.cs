using Privonex.sogouapi.MyEnum;

namespace Privonex.sogouapi.Model
{
    /// <summary>
    /// CpcPlanService.getChangedId接口响应数据类
    /// 所有的ID都应当在Int64范围内
    /// </summary>
    public class accountGetChangedIdRsp
    {
        /// <summary>
        /// 截止本次拉取后增量已经全部拉完时的最后一条数据的时间戳，该时间戳为接口服务器时间戳，相当于插入时间，如果没有变更则为0
        /// </summary>
        public long endTime { get; set; }

        /// <summary>
        /// 推广计划ID增量变更列表
        /// </summary>
        public System.Collections.Generic.List<accountChangedCpcPlanIdItem> changedCpcPlanIds { get; set; }

        /// <summary>
        /// 推广组ID增量变更列表
        /// </summary>
        public System.Collections.Generic.List<accountChangedCpcGrpIdItem> changedCpcGrpIds { get; set; }

        /// <summary>
        /// 推广创意ID增量变更列表
        /// </summary>
        public System.Collections.Generic.List<accountChangedCpcIdeaIdItem> changedCpcIdeaIds { get; set; }

        /// <summary>
        /// 关键词ID增量变更列表
        /// </summary>
        public System.Collections.Generic.List<accountChangedCpcIdItem> changedCpcIds { get; set; }
    }

    /// <summary>
    /// 推广计划ID增量变更项
    /// 用于追踪推广计划ID的变更状态
    /// </summary>
    public class accountChangedCpcPlanIdItem
    {
        /// <summary>
        /// 本ID的操作类型
        /// </summary>
        public EOperator @operator { get; set; }

        /// <summary>
        /// 推广计划ID
        /// </summary>
        public System.Int64 cpcPlanId { get; set; }
    }

    /// <summary>
    /// 推广组ID增量变更项
    /// 用于追踪推广组ID的变更状态
    /// </summary>
    public class accountChangedCpcGrpIdItem
    {
        /// <summary>
        /// 本ID的操作类型
        /// </summary>
        public EOperator @operator { get; set; }

        /// <summary>
        /// 推广计划ID
        /// </summary>
        public System.Int64 cpcPlanId { get; set; }

        /// <summary>
        /// 推广组ID
        /// </summary>
        public System.Int64 cpcGrpId { get; set; }
    }

    /// <summary>
    /// 推广创意ID增量变更项
    /// 用于追踪推广创意ID的变更状态
    /// </summary>
    public class accountChangedCpcIdeaIdItem
    {
        /// <summary>
        /// 本ID的操作类型
        /// </summary>
        public EOperator @operator { get; set; }

        /// <summary>
        /// 推广计划ID
        /// </summary>
        public System.Int64 cpcPlanId { get; set; }

        /// <summary>
        /// 推广组ID
        /// </summary>
        public System.Int64 cpcGrpId { get; set; }

        /// <summary>
        /// 推广创意ID
        /// </summary>
        public System.Int64 cpcIdeaId { get; set; }
    }

    /// <summary>
    /// 关键词ID增量变更项
    /// 用于追踪关键词ID的变更状态
    /// </summary>
    public class accountChangedCpcIdItem
    {
        /// <summary>
        /// 本ID的操作类型
        /// </summary>
        public EOperator @operator { get; set; }

        /// <summary>
        /// 推广计划ID
        /// </summary>
        public System.Int64 cpcPlanId { get; set; }

        /// <summary>
        /// 推广组ID
        /// </summary>
        public System.Int64 cpcGrpId { get; set; }

        /// <summary>
        /// 关键词ID
        /// </summary>
        public System.Int64 cpcId { get; set; }
    }

    /// <summary>
    /// CpcPlanService.getChangedCpcPlanId接口的请求数据类
    /// </summary>
    /// <remarks>
    /// 1、cpcPlanLevel、cpcGrpLevel、cpcMaterialLevel应当设置至少一个为true，否则会返回错误码。
    /// 2、上述级别中对应的修改id会被返回
    /// </remarks>
    public class accountGetChangedCpcPlanIdReq
    {
        /// <summary>
        /// 增量的开始时间
        /// </summary>
        /// <remarks>
        /// UTC时间，起始时间，即将返回大于该时间的变更数据，格式：YYYY-MM-dd HH:mm:ss
        /// </remarks>
        public System.DateTime startTime { get; set; }

        /// <summary>
        /// 是否返回计划级信息
        /// 计划变更
        /// </summary>
        public bool? cpcPlanLevel { get; set; }

        /// <summary>
        /// 是否返回推广组信息
        /// 推广组本身变更
        /// </summary>
        public bool? cpcGrpLevel { get; set; }

        /// <summary>
        /// 是否返回素材信息
        /// 推广组下的素材变更
        /// </summary>
        public bool? cpcMaterialLevel { get; set; }
    }

    /// <summary>
    /// CpcPlanService.getChangedCpcPlanId接口响应数据类
    /// </summary>
    public class accountGetChangedCpcPlanIdRsp
    {
        /// <summary>
        /// 截止本次拉取后增量已经全部拉完时的最后一条数据的时间戳，该时间戳为接口服务器时间戳，相当于插入时间
        /// </summary>
        public long endTime { get; set; }

        /// <summary>
        /// 推广计划ID增量变更列表
        /// </summary>
        public System.Collections.Generic.List<accountChangedCpcPlanIdItem> changedCpcPlanIds { get; set; }
    }

    /// <summary>
    /// CpcPlanService.getChangedCpcMaterialId接口的请求数据类
    /// </summary>
    public class accountGetChangedCpcMaterialIdReq
    {
        /// <summary>
        /// 增量的开始时间
        /// </summary>
        /// <remarks>
        /// UTC时间，起始时间，即将返回大于该时间的变更数据，格式：YYYY-MM-dd HH:mm:ss
        /// </remarks>
        public System.DateTime startTime { get; set; }

        /// <summary>
        /// 获取ID的级别
        /// </summary>
        public System.Nullable<ELevelType> LevelType { get; set; }

        /// <summary>
        /// 要查询的ID列表
        /// </summary>
        public System.Collections.Generic.List<long> ids { get; set; }
    }

    /// <summary>
    /// CpcPlanService.getChangedCpcMaterialId接口响应数据类
    /// </summary>
    public class accountGetChangedCpcMaterialIdRsp
    {
        /// <summary>
        /// 截止本次拉取后增量已经全部拉完时的最后一条数据的时间戳，该时间戳为接口服务器时间戳，相当于插入时间
        /// </summary>
        public long endTime { get; set; }

        /// <summary>
        /// 推广组ID增量变更列表
        /// </summary>
        public System.Collections.Generic.List<accountChangedCpcGrpIdItem> changedCpcGrpIds { get; set; }
    }

    /// <summary>
    /// CpcPlanService.getChangedCpcGrpId接口请求数据类
    /// </summary>
    public class accountGetChangedCpcGrpIdReq
    {
        /// <summary>
        /// 增量的开始时间
        /// </summary>
        /// <remarks>
        /// UTC时间，起始时间，即将返回大于该时间的变更数据，格式：YYYY-MM-dd HH:mm:ss
        /// </remarks>
        public System.DateTime startTime { get; set; }

        /// <summary>
        /// 可选：筛选出属于您想要推广的计划的增量ID。不传则返回所有推广组的变更信息。
        /// </summary>
        public System.Collections.Generic.List<long> cpcPlanIds { get; set; }

        /// <summary>
        /// 是否返回到推广组级变更
        /// </summary>
        /// <remarks>
        /// cpcGrpLevel、cpcMaterialLevel需要至少传入一个且为true，否则会返回错误码。
        /// </remarks>
        public System.Nullable<bool> cpcGrpLevel { get; set; }

        /// <summary>
        /// 是否返回到物料级变更
        /// </summary>
        public System.Nullable<bool> cpcMaterialLevel { get; set; }
    }

    /// <summary>
    /// CpcPlanService.getChangedCpcGrpId接口响应数据类
    /// </summary>
    public class accountGetChangedCpcGrpIdRsp
    {
        /// <summary>
        /// 截止本次拉取后增量已经全部拉完时的最后一条数据的时间戳
        /// </summary>
        /// <remarks>
        /// 截止本次拉取后增量已经全部拉完时的最后一条数据的时间戳，该时间戳为接口服务器时间戳，相当于插入时间
        /// 如果没有变更则为0
        /// </remarks>
        public long endTime { get; set; }

        /// <summary>
        /// 推广组ID增量变更列表
        /// </summary>
        public System.Collections.Generic.List<accountChangedCpcGrpIdItem> changedCpcGrpIds { get; set; }
    }
}
