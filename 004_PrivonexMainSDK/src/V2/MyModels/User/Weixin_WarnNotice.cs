using Jw.Common;
namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 预警提示
    /// </summary>
    public class Weixin_WarnNotice
    {
        /// <summary>
        /// 接收消息用户的UID
        /// </summary>
        public long uid { get; set; }
        /// <summary>
        /// 预警标题
        /// </summary>
        public string tt { get; set; }
        /// <summary>
        /// 商户姓名，
        /// </summary>
        public string nm { get; set; }
        /// <summary>
        /// 预警日期时间事金银岛报表统计时间
        /// </summary>
        public string dt { get; set; }
        /// <summary>
        /// 预警说明
        /// </summary>
        public string ds { get; set; }
        /// <summary>
        /// 平台
        /// </summary>
        public EPlatform pt { get; set; }
        /// <summary>
        /// 代理ID
        /// </summary>
        public long aid { get; set; }
        /// <summary>
        /// 备注说明
        /// </summary>
        public string bs { get; set; }
    }
}
