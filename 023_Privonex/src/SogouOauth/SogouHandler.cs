/*
 * Works out whether a pair of Sogou tokens is still authorized by calling the account-info API and
 * mapping its reply to a status. Missing tokens, a null reply or any exception give none. A
 * failure whose first code is in DicUserNotAuth gives OauthFaild, any other failure gives
 * ApiFaild, and a usable reply gives Sucessed.
 */
using Privonex.Loginapi.LoginSogou.SogouApi.Api;
using Privonex.Loginapi.LoginSogou.SogouApi.Common;
using log4net.Config;
using log4net.Repository;
using log4net.Util;
using System;
using System.Linq;

namespace SogouOauth
{
    /// <summary>
    /// 搜狗账户接口处理
    /// </summary>
    internal class SogouHandler
    {
        /// <summary>
        /// 账户状态检查是否授权
        /// </summary>
        /// <param name="accessToken"></param>
        /// <param name="refreshToken"></param>
        /// <returns></returns>
        internal static LoginapiSogouOauthStatus CheckOauthStatus(string accessToken, string refreshToken)
        {
            LoginapiSogouOauthStatus apiStatus = LoginapiSogouOauthStatus.none;
            try
            {
                if (string.IsNullOrEmpty(accessToken) || string.IsNullOrEmpty(refreshToken))
                {
                    return apiStatus;
                }
                ServiceAccount accountService = new ServiceAccount(new LoginapiSogouAuthHeader(accessToken, refreshToken));
                var result = accountService.getAccountInfo();
                if (result == null)
                {
                    return apiStatus;
                }
                else if (result.header != null && result.header.IsFail || result.body == null)
                {
                    // This stays -1 when the header lists no failures, so it maps to OauthFaild
                    // only if -1 is itself in DicUserNotAuth.
                    var code = -1;
                    if (result.header.failures != null && result.header.failures.Count > 0)
                    {
                        // Only the first failure code decides the status, and later entries are
                        // ignored.
                        code = result.header.failures[0].code;
                    }

                    if (LoginapiResHeaderError.DicUserNotAuth.Contains(code))
                    {
                        apiStatus = LoginapiSogouOauthStatus.OauthFaild;
                        return apiStatus;
                    }

                    apiStatus = LoginapiSogouOauthStatus.ApiFaild;
                    return apiStatus;
                }
                return LoginapiSogouOauthStatus.Sucessed;
            }
            catch (Exception ex)
            {
                // The exception is logged and reported as none instead of being rethrown to the
                // caller.
                LogContext.Log.Error($"搜狗账户检查是否授权-error:", ex);
                return apiStatus;
            }
        }
    }
}
