using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 报表通知
    /// </summary>
    [Serializable]
    public class Weixin_ReportNotice
    {
        /// <summary>
        /// 接收消息用户的UID
        /// </summary>
        public long uid { get; set; }

        /// <summary>
        /// 报表名称：【应用宝】
        /// </summary>
        public string rn { get; set; }



        /// <summary>
        /// 报表结束ID
        /// </summary>
        public long fid { get; set; }

        /// <summary>
        /// 报表结束时间
        /// </summary>
        public DateTime fcd { get; set; }

        /// <summary>
        /// 报表地址,有就提交
        /// </summary>
        public string url { get; set; }
    }
}
