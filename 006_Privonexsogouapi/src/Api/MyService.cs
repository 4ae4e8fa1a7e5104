using App.Logging;
using Privonex.sogouapi.Common;

namespace Privonex.sogouapi.Api
{
    public class MyService
    {
        /// <summary>
        /// Logger of the SOAP wrappers (the one ServiceCpcExtraIdea writes to as Settings.log).
        /// </summary>
        protected static readonly log4net.ILog log = Sogou.CampaignService.Settings.log;

        protected string strLoseMoney = "搜狗接口调用时出现错误";
        protected string strLoadError = "搜狗接口未返回响应头";

        /// <summary>
        /// Called first by the crown wrappers' constructors. No file defines what it checks, so it
        /// holds no rule of its own.
        /// </summary>
        protected void chkExpired()
        {
        }

        /// <summary>
        /// 处理共用用户验证信息
        /// </summary>
        protected bool ValidationAuthHeader(SogouAuthHeader aMyAuthHeader)
        {
            if (aMyAuthHeader == null)
            {
                AppLog.RootLogger.Print.Error("未提交\'MyAuthHeader\'验证业务头信息！\n");
                return false;
            }
            if (string.IsNullOrEmpty(aMyAuthHeader.Agentusername) && string.IsNullOrEmpty(aMyAuthHeader.Username))
            {
                AppLog.RootLogger.Print.Error("有效信息中未提交\'Username\'用户名！\n");
                return false;
            }
            if (string.IsNullOrEmpty(aMyAuthHeader.Agentpassword) && string.IsNullOrEmpty(aMyAuthHeader.Password))
            {
                return false;
            }
            return true;
        }
    }
}
