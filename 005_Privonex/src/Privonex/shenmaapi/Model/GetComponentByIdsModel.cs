/*
 * Request and response shapes for fetching materials by id: the request carries ids and a style
 * type, and GetComponentReturn brings back ComponentApi records.
 */
using System;
using System.Collections.Generic;

namespace Privonex.shenmaapi.Model
{
    /// <summary>
    /// 根据物料的ids获得物料
    /// </summary>
    [Serializable]
    public class getComponentByIdsReq
    {
        public long[] componentIds { get; set; }
        public int styleType { get; set; }
    }

    /// <summary>
    /// 根据物料的ids获得物料RetrunModel
    /// </summary>
    [Serializable]
    public class GetComponentReturn
    {
        public List<ComponentApi> components { get; set; }
    }
}
