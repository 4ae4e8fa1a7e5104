using System.Collections.Generic;

namespace Privonex.zenriria.Common
{
    /// <summary>
    /// 计划与组共用的设置项
    /// </summary>
    public class APICommon
    {
        /// <summary>
        /// 否定关键词：短语否定与精确否定
        /// </summary>
        public class negativeWordsItem
        {
            public List<string> phrase { get; set; }
            public List<string> exact { get; set; }
        }

        /// <summary>
        /// 投放时段：某天的起止小时
        /// </summary>
        public class scheduleItem
        {
            public int day { get; set; }
            public int startHour { get; set; }
            public int endHour { get; set; }
        }
    }
}
