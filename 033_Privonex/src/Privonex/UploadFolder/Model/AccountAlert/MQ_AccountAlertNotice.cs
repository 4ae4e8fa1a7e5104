using Jw.Common;
using System.Collections.Generic;

namespace Privonex.UploadFolder.Model.AccountAlert
{
    /// <summary>
    /// 账户预警通知（MQ消息体）
    /// </summary>
    public class MQ_AccountAlertNotice
    {
        /// <summary> 用户ID </summary>
        public long uid { get; set; }

        /// <summary> 预警项 </summary>
        public List<MQ_AccountAlertNoticeItem> als { get; set; }
    }

    /// <summary>
    /// 账户预警通知项
    /// </summary>
    public class MQ_AccountAlertNoticeItem
    {
        /// <summary> 账户ID </summary>
        public long aid { get; set; }

        /// <summary> 平台 </summary>
        public EPlatform plat { get; set; }

        /// <summary> 预警描述 </summary>
        public string desc { get; set; }
    }
}
