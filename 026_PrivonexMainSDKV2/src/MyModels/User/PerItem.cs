using System;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// Validity period of one product for one organisation. BDate and EDate mark the start and end
    /// dates; nothing here checks that EDate is not earlier than BDate.
    /// </summary>
    [Serializable()]
    public class PerItem
    {
        /// <summary>
        /// 产品ID
        /// </summary>
        public EProduct Proid { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProName { get; set; }

        /// <summary>
        /// 组织ID
        /// </summary>
        public Int64 Objid { get; set; }
        /// <summary>
        /// 组织名称
        /// </summary>
        public string ObjName { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime BDate { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime EDate { get; set; }

    }
}
