/*
 * Fetches the account's information through the shared POST pipeline in ParentService.
 * getAccountInfo sets the method name first, because the request URL is built from it. It then
 * copies the envelope fields from the raw result and takes the body only for Success or
 * PartialSuccess with non-null data. An exception becomes a LocalFail result with failure code -3
 * instead of propagating.
 */
using App.Logging;
using Privonex.Loginapi.LoginSogou.SogouApi.Common;
using Privonex.Loginapi.LoginSogou.SogouApi.Model;
using System;
using System.Collections.Generic;


namespace Privonex.Loginapi.LoginSogou.SogouApi
{
    [Serializable]
    class AccountService : ParentService
    {
        /// <summary>
        /// Fixes the service segment of the request URL to "AccountService".
        /// </summary>
        public AccountService(LoginapiSogouAuthHeader reqHeader) : base(reqHeader, "AccountService")
        {
        }

        public LoginApiResult<AccountInfoType> getAccountInfo()
        {
            var mres = new LoginApiResult<AccountInfoType>();
            methodType = MethodType.getAccountInfo;
            try
            {
                ApiPostResult<accountInfoRsp> lRes = serverApiRequest<accountInfoRsp>(null, 0);
                mres = new LoginApiResult<AccountInfoType> { desc = lRes.desc, failures = lRes.failures, oprs = lRes.oprs, oprtime = lRes.oprtime, quota = lRes.quota, rquota = lRes.rquota, status = lRes.status };
                if (mres.status == LoginapiResultStatus.Success || mres.status == LoginapiResultStatus.PartialSuccess)
                {
                    if (lRes.data != null)
                    {
                        mres.body = lRes.data.accountInfoType;
                    }
                }
                return mres;
            }
            catch (Exception ex)
            {
                mres.status = LoginapiResultStatus.LocalFail;
                mres.failures = new List<LoginApiFailure> { new LoginApiFailure { code = -3, message = "本地异常" } };
                Logger.Log.Error("system error", ex);
                return mres;
            }
        }
    }
}
