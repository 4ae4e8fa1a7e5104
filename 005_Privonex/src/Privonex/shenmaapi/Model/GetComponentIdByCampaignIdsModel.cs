using System;
using System.Collections.Generic;

namespace Privonex.shenmaapi.Model
{
    /// <summary>
    /// 按照计划获得物料id请求参数
    /// </summary>
    [Serializable]
    public class GetComponentIdByCampaignIdsReq
    {
        /// <summary>
        /// 推广计划的ids
        /// </summary>
        public long[] campaignIds { get; set; }
        /// <summary>
        /// 模板类型，传1表示图文
        /// </summary>
        public int styleType { get; set; }
    }

    /// <summary>
    /// 按照计划获得物料返回体
    /// </summary>
    [Serializable]
    public class CompaignComponentReturn
    {
        /// <summary>
        /// 获得物料id返回值
        /// </summary>
        public List<CampaignComponentId> campaignComponentIds { get; set; }
    }

    /// <summary>
    /// 按照计划获得物料返回体子信息
    /// </summary>
    [Serializable]
    public class CampaignComponentId
    {
        /// <summary>
        /// 物料ids
        /// </summary>
        public long[] campaignComponentIds { get; set; }

        /// <summary>
        /// 推广计划id
        /// </summary>
        public long campaignId { get; set; }
    }
}
