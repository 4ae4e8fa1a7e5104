/*
 * Wraps two account-service calls that share the auth header given to the constructor. Each call
 * builds a URL from APIConfig.APIHost and string-table segments, sends it through ZenriRiaClient,
 * normalizes the reply with APICommon.GetResults and deserializes result.Data into an out
 * parameter. Any exception turns the result into Fail with one failure item holding the message,
 * and leaves the out parameter null.
 */
namespace QH360Login
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using Privonex.Loginapi.ZenriRia.Common;
    using Privonex.Loginapi.ZenriRia.Model;
    using App.Logging;
    using Pro.Common;

    internal class QH360LoginApi
    {
        /// <summary>
        /// Set once in the constructor. It is passed both to every request and to GetResults.
        /// </summary>
        private APIAuthHeader authHeader;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal QH360LoginApi(APIAuthHeader header)
        {
            authHeader = header;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal APIResult GetAccountInfo(out AccountResponse.GetInfoType accountInfo)
        {
            APIResult result = new APIResult();
            // Assigned before the try so the out value is null on every path that does not parse
            // data.
            accountInfo = null;
            try
            {
                string apiVersion = APIConfig.ApiVersion;
                string serviceName = StringTable.Strings.Get(9958);
                string methodName = StringTable.Strings.Get(15120);
                // Segments are host, version, service name and method name, with the same
                // separator string placed before each of the last three.
                string url = APIConfig.APIHost + StringTable.Strings.Get(3302) + apiVersion + StringTable.Strings.Get(3302) + serviceName + StringTable.Strings.Get(3302) + methodName;
                ZenriRiaClient webRequest = new ZenriRiaClient();
                result = APICommon.GetResults(webRequest.SendRequest(url, authHeader, null, 0), authHeader);
                // Data is parsed only when the status is Success. Any other status leaves
                // accountInfo null even if Data is present.
                if (result != null && result.Data != null && result.Status == Privonex.Loginapi.LoginQH360.ZenriRia.Model.ResultStatus.Success)
                {
                    AccountResponse.GetInfoType info = MyJson.Deserialize<AccountResponse.GetInfoType>(result.Data.ToString());
                    accountInfo = info;
                    if (info != null && result.Status == Privonex.Loginapi.LoginQH360.ZenriRia.Model.ResultStatus.Success)
                    {
                        // result.Auth.accountID is overwritten with the returned uid as text.
                        result.Auth.accountID = info.uid.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // If GetResults threw, this is still the fresh APIResult created above. Any
                // earlier Failures list is replaced by the single new item.
                result.Status = Privonex.Loginapi.LoginQH360.ZenriRia.Model.ResultStatus.Fail;
                result.Failures = new List<FailureItem>()
                {
                    new FailureItem() { message = ex.Message }
                };

                LogHelper.Log.Error(ex);
            }

            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal APIResult GetManagerLogin(string userName, string password, out AccountResponse.ManagerLoginType managerLogin)
        {
            APIResult result = new APIResult();
            managerLogin = null;
            try
            {
                string serviceName = StringTable.Strings.Get(9958);
                string methodName = StringTable.Strings.Get(15138);
                // Unlike GetAccountInfo, this URL has no version segment.
                string url = APIConfig.APIHost + StringTable.Strings.Get(3302) + serviceName + StringTable.Strings.Get(3302) + methodName;
                List<APIHttpParameter> parameters = BuildLoginParameters(userName, password);
                ZenriRiaClient webRequest = new ZenriRiaClient();
                result = APICommon.GetResults(webRequest.SendRequest(url, authHeader, parameters, 0), authHeader);
                // Here Data is parsed whatever the status, so managerLogin can be set even when
                // the result is not Success.
                if (result != null && result.Data != null)
                {
                    AccountResponse.ManagerLoginType login = MyJson.Deserialize<AccountResponse.ManagerLoginType>(result.Data.ToString());
                    managerLogin = login;
                }
            }
            catch (Exception ex)
            {
                result.Status = Privonex.Loginapi.LoginQH360.ZenriRia.Model.ResultStatus.Fail;
                result.Failures = new List<FailureItem>()
                {
                    new FailureItem() { message = ex.Message }
                };

                LogHelper.Log.Error(ex);
            }
            finally
            {
                // The callback runs after success and after a caught exception alike, and receives
                // the final result.
                APICommon.APICallback(result);
            }

            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<APIHttpParameter> BuildLoginParameters(string userName, string password)
        {
            List<APIHttpParameter> parameters = new List<APIHttpParameter>();
            // The password is encrypted with APIConfig.ApiSecretID before sending, while the user
            // name is sent as given. Both parameter names come from the string table.
            string encryptedPassword = APIEncrypt.MyEncryption(password, APIConfig.ApiSecretID);
            parameters.Add(new APIHttpParameter(StringTable.Strings.Get(1822), userName));
            parameters.Add(new APIHttpParameter(StringTable.Strings.Get(15166), encryptedPassword));
            return parameters;
        }
    }
}
