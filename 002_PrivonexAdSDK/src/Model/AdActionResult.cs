using System;

namespace Privonex.AdSDK.Model
{
    /// <summary>
    /// AD动作结果
    /// </summary>
    [Serializable]
    public class AdActionResult
    {
        /// <summary>
        /// 动作类型
        /// </summary>
        public MyEnum.EActionResult ActionType
        {
            get;
            set;
        }

        /// <summary>
        /// 动作结果
        /// </summary>
        public Boolean Result
        {
            // Defaults to false, so a result that was never filled in reads as a failure.
            get;
            set;
        }

        /// <summary>
        /// 动作附加信息 可能为错误说明之类的
        /// </summary>
        public String Desc
        {
            // Null unless set.
            get;
            set;
        }
    }
}
