/*
 * Wraps two account API calls: each sets MethodType on the service, builds a request model from
 * Header and posts it through ApiRequest, returning the typed ApiResult.
 */
using System;
using System.Collections.Generic;
using Privonex.shenmaapi.Model;
using Pro.Custom.HttpRequest.Enum;

namespace Privonex.shenmaapi.Api
{
    /// <summary>
    /// 账户服务
    /// </summary>
    public class AccountService : ParentService
    {
        public AccountService(ApiHeader aHeader) : base(aHeader, ServiceType.account)
        {
        }

        /// <summary>
        /// 获取账户信息. With aSetInfo the account goes to ApiConfig.AccountGetInfoCallback as well.
        /// </summary>
        public ApiResult<accountInfo> getAccountInfo(bool aSetInfo = true)
        {
            // MethodType lives on the service, so every call overwrites it.
            MethodType = MethodType.getAccountInfo;
            ApiReqModel<getAccountInfo> data = new ApiReqModel<getAccountInfo>(Header);
            // Only the base info section is requested.
            data.body.requestData = new List<string> { "baseInfo" };
            ApiResult<accountInfo> result = new ApiRequest<accountInfo>(this).Response(data, RequestMethod.POST);
            // The callback runs only on success with account info present, keyed by Header.Target,
            // or by the returned userName when Target is null.
            if (aSetInfo && result.status == ResultStatus.Success && result.body != null && result.body.accountInfoType != null)
                ApiConfig.APIGetInfoCallback(Header.Target ?? result.body.accountInfoType.userName, result.body.accountInfoType);
            return result;
        }

        /// <summary>
        /// 按照当前账户id，搜索子账户（服务商）
        /// </summary>
        public ApiResult<ChildrenAccountInfo> getChildrenAccountbyAccountId()
        {
            MethodType = MethodType.getChildrenAccountbyAccountId;
            // Nothing beyond the header is set on this request model.
            ApiReqModel<object> data = new ApiReqModel<object>(Header);
            return new ApiRequest<ChildrenAccountInfo>(this).Response(data, RequestMethod.POST);
        }
    }
}
