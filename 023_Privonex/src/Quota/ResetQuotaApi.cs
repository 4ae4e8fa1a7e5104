/*
 * Calls one quota-reset endpoint with the auth header given at construction and returns that
 * call's APIResult, handing back the parsed ResetQuota through an out parameter. The URL is built
 * from the configured host and version plus two fixed path segments. Any exception is caught,
 * turned into a Fail result carrying the exception message, and logged.
 */
using System;
using System.Runtime.CompilerServices;
using Pro.Common;
using Privonex.Loginapi.LoginQH360.ZenriRia.Model;
using Privonex.Loginapi.ZenriRia.Common;
using ApO0YGIohD9Nyr8GXeK;
using ResetQuota = Privonex.Loginapi.LoginQH360.ZenriRia.Model.LoginApiToolResponse.ResetQuota;

namespace Quota
{
    /// <summary>
    /// 重置配额
    /// </summary>
    class ResetQuotaApi
    {
        private APIAuthHeader authHeader;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal ResetQuotaApi(APIAuthHeader header)
        {
            authHeader = header;
        }

        /// <summary>
        /// 重置月配额(每月自动)
        /// </summary>
        /// <param name="resetQuota"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal APIResult GetResetQuota(out ResetQuota resetQuota)
        {
            APIResult res = new APIResult();
            // Cleared first, so the out value stays null whenever the call throws or returns no
            // data.
            resetQuota = null;

            try
            {
                string version = APIConfig.ApiVersion;
                string channel = "ceGQqvXOc5";
                string action = "rtun1HPSKs";

                // Parts are joined with single slashes as they stand; e.g. host h and version v
                // give h/v/ followed by the channel and action segments.
                string url = APIConfig.APIHost + "/" + version + "/" + channel + "/" + action;


                HttpTransport adsHttp = new HttpTransport();

                res = APICommon.GetResults(adsHttp.SendRequest(url, authHeader, null, 0), authHeader);
                // Covers both a null result and a result without data; in either case resetQuota
                // stays null.
                if (res != null && res.Data != null)
                {
                    ResetQuota result = MyJson.Deserialize<ResetQuota>(res.Data.ToString());
                    resetQuota = result;
                }
            }
            catch (Exception ex)
            {
                // Overwrites Status and Failures on whatever result res holds at this point, with
                // the exception message as the only failure item.
                res.Status = LoginApiResultStatus.Fail;
                res.Failures = new System.Collections.Generic.List<LoginApiFailureItem> { new LoginApiFailureItem { message = ex.Message } };
                AppRuntime.Logging.Logger.Error("Exception", ex);
            }
            return res;
        }
    }
}
