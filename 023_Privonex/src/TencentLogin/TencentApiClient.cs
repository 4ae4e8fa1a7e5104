/*
 * Calls Tencent-side HTTP services to exchange an auth code for an OAuth token, look up the
 * account bound to a WeChat openId, and page through advertiser accounts. The first two share one
 * pattern: GET, parse a ResutDataRequest envelope, require Sucessed in its header, decrypt Body
 * with the header Timestamp, then convert. The two advertiser methods differ only in passing
 * accountId to the credentials and each query. They merge all pages into one list.
 */
namespace TencentLogin
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Text;
    using Privonex.Loginapi.LoginTencent.Model;
    using Privonex.Loginapi.LoginTencent.TencentApi;
    using App.Logging;
    using Pro.Common;
    using Pro.Custom.HttpRequest;
    using Pro.Custom.HttpRequest.Enum;
    using TencentEnums;
    using AdvertiserApi;
    using SessionModels;
    using ResutDataRequest = Privonex.Loginapi.LoginQH360.Helper.ResutDataRequest;

    internal class TencentApiClient
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static MTencentOauthTokenRsp GetOauthToken(string authCode)
        {
            // The auth code is appended to OauthTokenUrl as is, with no URL encoding.
            RequestParament requestParament = new RequestParament(TencentSettings.TencentApiConfig.OauthTokenUrl + authCode, RequestMethod.GET) { TimeOut = 0, Expect100Continue = true, Encoding = Encoding.UTF8 };
            string html = Pro.Custom.HttpRequest.HttpRequestBase.HttpWebRequestHtml(requestParament).Html;
            if (string.IsNullOrEmpty(html))
            {
                return null;
            }

            ResutDataRequest dataRes = MyJson.Deserialize<ResutDataRequest>(html);
            // Any status other than Sucessed returns null, the same as an empty reply, so callers
            // cannot tell the two apart.
            if ((int)dataRes.Header.Status != (int)LoginTencentStatus.Sucessed)
            {
                return null;
            }

            // Body is replaced by its decrypted text. The Timestamp from the same envelope is the
            // second input, so both must come from one reply.
            dataRes.Body = MyEncryptor.Deploy.AdvKeyDecryption(dataRes.Body, dataRes.Header.Timestamp);
            return MyJson.Deserialize<MTencentOauthTokenRsp>(dataRes.Body);
        }
        #region

        /// <summary>成功授权微信并绑定</summary>
        /// <param name="wxOpenId">微信openId</param>
        /// <returns>返回绑定的账户，失败时返回null</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ResWeChatBind GetWeChatBind(long wxOpenId)
        {
            // The openId is appended as decimal text to a base URL taken from the string table. No
            // TimeOut is set, unlike in GetOauthToken.
            RequestParament rq = new RequestParament(StringTable.Strings.Get(9262) + wxOpenId.ToString(), RequestMethod.GET)
            {
                Expect100Continue = true,
                Encoding = Encoding.UTF8
            };
            string html = HttpRequestBase.HttpWebRequestHtml(rq).Html;
            if (string.IsNullOrEmpty(html))
            {
                return null;
            }

            ResutDataRequest dataRes = MyJson.Deserialize<ResutDataRequest>(html);
            if ((int)dataRes.Header.Status != (int)LoginTencentStatus.Sucessed)
            {
                return null;
            }

            //解密Body
            dataRes.Body = MyEncryptor.Deploy.AdvKeyDecryption(dataRes.Body, dataRes.Header.Timestamp);

            // A null decrypted body gives null, the same as any other failure.
            if (dataRes.Body == null)
            {
                return null;
            }
            ResWeChatBind res = new ResWeChatBind();
            // The decrypted body is expected to be numeric text. Only account_id is filled on the
            // returned object.
            res.account_id = MyConvert.ToLong(dataRes.Body);
            return res;
        }

        #endregion

        #region

        /// <summary>获取授权用户可以投放广告的账户列表</summary>
        /// <param name="accessToken">授权用户的access_token</param>
        /// <returns>账户列表</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ApiResult<AccountAdvertiser_getRsp> GetAdvertisersByToken(string accessToken)
        {
            List<AccountAdvertiserItem> accounts = new List<AccountAdvertiserItem>();
            ApiResult<AccountAdvertiser_getRsp> result = new ApiResult<AccountAdvertiser_getRsp>();
            try
            {
                AccountAdvertiserQuery marketingApis = new AccountAdvertiserQuery(new AccountCredentials(null, accessToken));
                // totalPage starts at 1 so at least one request is made, and each page's page_info
                // can raise it. For example, a reported total_page of 3 requests pages 1, 2 and 3
                // at 10 items each, up to 30 accounts.
                int totalPage = 1;
                int page = 1;
                int pageSize = 10;
                for (; page <= totalPage; page++)
                {
                    ApiResult<AccountAdvertiser_getRsp> pageResult = marketingApis.GetAccountAdvertisers(null, page, pageSize);
                    if ((int)pageResult.status != (int)LoginTencentStatus.Sucessed)
                    {
                        // Code 31009 is rewritten to APITokenError with a string-table message.
                        // Other failures are returned unchanged.
                        if (pageResult.code == 31009)
                        {
                            pageResult.message = StringTable.Strings.Get(9358);
                            pageResult.status = LoginTencentStatus.APITokenError;
                        }

                        // Accounts gathered from earlier pages are dropped. The caller gets only
                        // the failing page's result.
                        result = pageResult;
                        return result;
                    }

                    // A missing or empty page ends the loop early, and what was collected so far
                    // is returned as success.
                    if (pageResult.data == null || pageResult.data.list == null || pageResult.data.list.Count == 0)
                    {
                        break;
                    }

                    accounts.AddRange(pageResult.data.list);
                    // Without page_info, totalPage keeps its previous value.
                    if (pageResult.data.page_info != null && totalPage != pageResult.data.page_info.total_page)
                    {
                        totalPage = pageResult.data.page_info.total_page;
                    }
                }

                // The success result is built fresh, so code and message from the page results are
                // not carried over.
                result.status = LoginTencentStatus.Sucessed;
                result.data = new AccountAdvertiser_getRsp();
                result.data.list = accounts;
            }
            catch (Exception ex)
            {
                // On exception, data is left unset and the message is returned with APIError.
                result.status = LoginTencentStatus.APIError;
                result.message = ex.Message;
                LogHelper.Log.Error(StringTable.Strings.Get(9392), ex);
            }

            return result;
        }

        /// <summary>获取授权用户可以投放广告的账户列表</summary>
        /// <param name="accountId">授权用户的腾讯账户内定账户ID</param>
        /// <param name="accessToken">授权用户的access_token</param>
        /// <returns>账户列表</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ApiResult<AccountAdvertiser_getRsp> GetAdvertisersByAccount(long accountId, string accessToken)
        {
            List<AccountAdvertiserItem> accounts = new List<AccountAdvertiserItem>();
            ApiResult<AccountAdvertiser_getRsp> result = new ApiResult<AccountAdvertiser_getRsp>();
            try
            {
                AccountAdvertiserQuery marketingApis = new AccountAdvertiserQuery(new AccountCredentials(accountId, accessToken));
                int totalPage = 1;
                int page = 1;
                int pageSize = 10;
                for (; page <= totalPage; page++)
                {
                    // Same paging as GetAdvertisersByToken, except accountId is sent with every
                    // page request.
                    ApiResult<AccountAdvertiser_getRsp> pageResult = marketingApis.GetAccountAdvertisers(accountId, page, pageSize);
                    if ((int)pageResult.status != (int)LoginTencentStatus.Sucessed)
                    {
                        if (pageResult.code == 31009)
                        {
                            pageResult.message = StringTable.Strings.Get(9358);
                            pageResult.status = LoginTencentStatus.APITokenError;
                        }

                        result = pageResult;
                        return result;
                    }

                    if (pageResult.data == null || pageResult.data.list == null || pageResult.data.list.Count == 0)
                    {
                        break;
                    }

                    accounts.AddRange(pageResult.data.list);
                    if (pageResult.data.page_info != null && totalPage != pageResult.data.page_info.total_page)
                    {
                        totalPage = pageResult.data.page_info.total_page;
                    }
                }

                result.status = LoginTencentStatus.Sucessed;
                result.data = new AccountAdvertiser_getRsp();
                result.data.list = accounts;
            }
            catch (Exception ex)
            {
                result.status = LoginTencentStatus.APIError;
                result.message = ex.Message;
                LogHelper.Log.Error(StringTable.Strings.Get(9392), ex);
            }

            return result;
        }

        #endregion
    }
}
