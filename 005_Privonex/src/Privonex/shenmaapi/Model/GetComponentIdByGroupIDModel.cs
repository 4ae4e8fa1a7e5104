using System;
using System.Collections.Generic;

namespace Privonex.shenmaapi.Model
{
    /// <summary>
    /// 按照推广组获得物料id请求参数
    /// </summary>
    [Serializable]
    public class GroupComponentIdReq
    {
        /// <summary>
        /// 推广方案的ids
        /// </summary>
        public long[] adgroupIds { get; set; }
        /// <summary>
        /// 模板类型，传1表示图文
        /// </summary>
        public int styleType { get; set; }
    }

    /// <summary>
    /// 按照推广组获得物料请求参数
    /// </summary>
    [Serializable]
    public class GetComponentIdByGroupIDReq
    {
        /// <summary>
        /// 推广方案的ids
        /// </summary>
        public long[] adgroupIds { get; set; }
        /// <summary>
        /// 模板类型，传1表示图文
        /// </summary>
        public int styleType { get; set; }
    }

    /// <summary>
    /// 返回按照推广组分组的物料信息
    /// </summary>
    [Serializable]
    public class GroupComponentsReturn
    {
        /// <summary>
        /// Each entry pairs one ad group with its ids; an ad group with no creatives may still
        /// appear with an empty or null list.
        /// </summary>
        public List<GroupComponentId> groupComponentIds { get; set; }
    }

    /// <summary>
    /// 按照推广组获得物料返回信息子信息
    /// </summary>
    [Serializable]
    public class GroupComponentId
    {
        /// <summary>
        /// 推广方案ids
        /// </summary>
        public long adgroupId { get; set; }

        /// <summary>
        /// 物料ids
        /// </summary>
        public List<long> groupComponentIds { get; set; }
    }
}
