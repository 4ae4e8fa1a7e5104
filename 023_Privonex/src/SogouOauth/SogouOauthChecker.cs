/*
 * Checks whether a user name and token are still authorized. It calls getAccountInfo and maps the
 * outcome to none, OauthFaild, ApiFaild or Sucessed.
 */
namespace SogouOauth
{
    using System;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using Privonex.Loginapi.LoginSogou.SogouApi.Api;
    using Privonex.Loginapi.LoginSogou.SogouApi.Common;
    using Privonex.Loginapi.Sougou.AccountService;
    using Logging;

    internal class SogouOauthChecker
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static LoginapiSogouOauthStatus CheckOauthStatus(string userName, string token)
        {
            // none is returned for empty inputs, a null result or any exception.
            LoginapiSogouOauthStatus result = LoginapiSogouOauthStatus.none;
            try
            {
                if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(token))
                {
                    return result;
                }

                ServiceAccount serviceAccount = new ServiceAccount(new LoginapiSogouAuthHeader(userName, token));
                LoginApiResult<AccountInfoType> accountInfoResult = serviceAccount.getAccountInfo();
                if (accountInfoResult == null)
                {
                    return result;
                }

                // A missing body counts as failure even when the header does not report one.
                if ((accountInfoResult.header != null && accountInfoResult.header.IsFail) || accountInfoResult.body == null)
                {
                    // Only the first failure code is examined. When no codes are present, -1 is
                    // what gets looked up.
                    int statusCode = -1;
                    if (accountInfoResult.header != null && accountInfoResult.header.failures != null && accountInfoResult.header.failures.Count() > 0)
                    {
                        statusCode = accountInfoResult.header.failures[0].code;
                    }

                    // Codes in DicUserNotAuth mean the token is not authorized. Every other
                    // failure maps to ApiFaild, so callers can tell the two cases apart.
                    if (LoginapiResHeaderError.DicUserNotAuth.Contains(statusCode))
                    {
                        result = LoginapiSogouOauthStatus.OauthFaild;
                        return result;
                    }

                    result = LoginapiSogouOauthStatus.ApiFaild;
                    return result;
                }

                return LoginapiSogouOauthStatus.Sucessed;
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error("GetStatus出错", ex);
                return result;
            }
        }
    }
}
