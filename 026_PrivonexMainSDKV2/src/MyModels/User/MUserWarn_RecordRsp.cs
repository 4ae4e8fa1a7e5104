using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 用户预警记录
    /// </summary>
    [Serializable]
    public class MUserWarn_RecordRsp
    {
        /// <summary>
        /// 0=PC,1=Android,2=IOS
        /// </summary>
        public int Platform { get; set; }

        /// <summary>
        /// Together with Platform, this names whose account raised the alert.
        /// </summary>
        public long AccountId { get; set; }

        /// <summary>
        /// 预警类型
        /// </summary>
        public EWarnType WarnType { get; set; }
        /// <summary>
        /// 预警标准 如在线时间 99  代表 99小时
        /// </summary>
        public string WarnValue { get; set; }

        public string AccName { get; set; }

        /// <summary>
        /// Kept as a string like WarnValue, so the observed figure and the threshold can be set
        /// side by side.
        /// </summary>
        public string ActualValue { get; set; }

        public DateTime WarnDate { get; set; }

        public string Descript { get; set; }


    } //End Class
}
