/*
 * Fetches a reset-quota record from the remote API: it builds a request URL from the configured
 * host, the API version and two path parts taken from the string table, sends it with the stored
 * auth header, and deserializes the returned data into the out parameter. An exception is not
 * thrown to the caller; it is reported as a failed result.
 */
using Privonex.Loginapi.LoginQH360.ZenriRia.Model;
using Jw.Common;
using static Privonex.Loginapi.LoginQH360.ZenriRia.Model.LoginApiToolResponse;
using Privonex.Loginapi.ZenriRia.Common;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ResourceStrings;
using App.Logging;

namespace Privonex.Loginapi.Quota
{
    class QuotaClient
    {
        /// <summary>
        /// Set once by the constructor and passed to both SendRequest and GetResults on every call.
        /// </summary>
        Privonex.Loginapi.ZenriRia.Common.APIAuthHeader authHeader; //重置限额 接口

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal QuotaClient(Privonex.Loginapi.ZenriRia.Common.APIAuthHeader d)
        {
            authHeader = d;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Privonex.Loginapi.ZenriRia.Common.APIResult GetResetQuota(out Privonex.Loginapi.LoginQH360.ZenriRia.Model.LoginApiToolResponse.ResetQuota d)
        {
            Privonex.Loginapi.ZenriRia.Common.APIResult apiresult = new Privonex.Loginapi.ZenriRia.Common.APIResult();
            // Cleared first so the caller gets null when no data comes back or any step throws.
            d = null;
            try
            {
                string apiVersion = Privonex.Loginapi.ZenriRia.Common.APIConfig.ApiVersion;
                string csn_id = StringTable.Get(0x54D6);
                string sid = StringTable.Get(0x54E2);
                // The same table entry is placed before the version, before csn_id and before sid.
                string reqUrl = APIConfig.APIHost + StringTable.Get(0x172A) + apiVersion + StringTable.Get(0x172A) + csn_id + StringTable.Get(0x172A) + sid;

                QH360Login.ZenriRiaClient lginApihelper = new QH360Login.ZenriRiaClient();

              
                apiresult = APICommon.GetResults(lginApihelper.SendRequest(reqUrl, authHeader, null, 0), authHeader);//请求API接口
        
                if (apiresult != null && apiresult.Data != null)
                {
                    Privonex.Loginapi.LoginQH360.ZenriRia.Model.LoginApiToolResponse.ResetQuota info = MyJson.Deserialize<Privonex.Loginapi.LoginQH360.ZenriRia.Model.LoginApiToolResponse.ResetQuota>(apiresult.Data.ToString());
                    d = info;
                }

            }
            catch (Exception ex)
            {
                // Marks whichever result is held when the exception occurs as failed, with one
                // failure carrying the exception message.
                apiresult.Status = Privonex.Loginapi.LoginQH360.ZenriRia.Model.ResultStatus.Fail;
                apiresult.Failures = new List<FailureItem>() { new FailureItem() { message = ex.Message } };
                Logger.Log.Error(StringTable.Get(0x54FA), ex);
            }
            return apiresult;
        }
    }
}
