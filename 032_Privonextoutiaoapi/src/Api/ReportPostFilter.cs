/*
 * Groups post-query filters: a single-value Cost range, list-valued Convert ranges for convert and
 * convert_cost, and a string conversion_cost.
 */
using System;

namespace Privonex.toutiaoapi.Api
{
    public class ReportPostFilter
    {
        public Cost cost { get; set; }
        public Convert convert { get; set; }
        /// <summary>
        /// (废弃)转化成本：[0,100] 
        /// </summary>
        public string conversion_cost { get; set; }
        public Convert convert_cost { get; set; }
    }
}
