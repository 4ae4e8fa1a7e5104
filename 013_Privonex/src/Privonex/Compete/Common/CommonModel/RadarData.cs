/*
 * Pairs a list of legend items with radar data that is typed only as object.
 */
using System.Collections.Generic;

namespace Privonex.Compete.Common.CommonModel
{
    public class RadarData
    {
        public List<MLegend> MLegends { get; set; }
        /// <summary>
        /// 雷达数据
        /// </summary>
        public object RadarObjs { get; set; }
    }
}
