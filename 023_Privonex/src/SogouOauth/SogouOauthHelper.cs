/*
 * Turns the outcome of an account-info call into an authorization status. Empty credentials, a
 * null result or any exception give none. A non-empty failure list gives OauthFaild when the first
 * failure's code is in DicUserNotAuth, and ApiFaild otherwise. A result without failures gives
 * Sucessed.
 */
using System;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Privonex.Loginapi.LoginSogou.SogouApi;
using Privonex.Loginapi.LoginSogou.SogouApi.Common;

namespace SogouOauth
{
    /// <summary>
    /// Loginapi协助类
    /// </summary>
    internal static class SogouOauthHelper
    {
        /// <summary>
        /// 判断GetAccountInfo用户是否已接收你给的授权
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static LoginapiSogouOauthStatus GetOauthStatus(string userName, string password)
        {

            var status = LoginapiSogouOauthStatus.none;
            try
            {

                if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password)) return status;

                // The auth header is built with 0 as its first argument, followed by the given
                // credentials.
                var service = new AccountService(new LoginapiSogouAuthHeader(0, userName, password));
                var result = service.getAccountInfo();
                if (result == null) return status;

                if (result.failures != null && result.failures.Count > 0)
                {
                    // Only the first failure's code decides between OauthFaild and ApiFaild; later
                    // failures are ignored.
                    var code = result.failures[0].code;
                    if (LoginapiResHeaderError.DicUserNotAuth.Contains(code))
                    {
                        status = LoginapiSogouOauthStatus.OauthFaild;
                        return status;
                    }
                    status = LoginapiSogouOauthStatus.ApiFaild;
                    return status;
                }
                status = LoginapiSogouOauthStatus.Sucessed;
                return status;


            }
            catch (Exception ex)
            {
                // The exception is logged with the message from string table entry 14548 and then
                // swallowed, so callers see none instead of an error.
                App.Logging.Logger.Log.Error(ResourceStrings.StringTable.GetString(14548), ex);
                return status;
            }
        }

    }
}
