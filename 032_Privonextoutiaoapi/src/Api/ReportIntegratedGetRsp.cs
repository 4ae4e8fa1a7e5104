/*
 * Wraps a report response as one list of rows, each pairing Dimensions with Metrics.
 */
using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    public class ReportIntegratedGetRsp
    {
        /// <summary>
        /// 报表列表，当page参数设为-1时 会返回top 1000条记录
        /// </summary>
        public List<ReportIntegratedGetRspItem> list { get; set; }

    }
}
