/*
 * Checks that a request's auth header exists and carries a user name and a password, logging
 * failures through the shared root logger.
 */
using App.Logging;
using Privonex.sogouapi.Common;

namespace Privonex.sogouapi.Api
{
    public class MyService
    {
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
            // Either the agent or the plain user name passes this check; it fails only when both
            // are null or empty.
            if (string.IsNullOrEmpty(aMyAuthHeader.Agentusername) && string.IsNullOrEmpty(aMyAuthHeader.Username))
            {
                AppLog.RootLogger.Print.Error("有效信息中未提交\'Username\'用户名！\n");
                return false;
            }
            // The same either-or rule applies to passwords, but this branch returns false without
            // logging.
            if (string.IsNullOrEmpty(aMyAuthHeader.Agentpassword) && string.IsNullOrEmpty(aMyAuthHeader.Password))
            {
                return false;
            }
            return true;
        }
    }
}
