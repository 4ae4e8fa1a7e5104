/*
 * Wraps the account calls of the API: reading and updating the account record, listing the IDs of
 * accounts, plans, materials and groups changed after a given time, and fetching server time.
 * Every instance method follows the same sequence. It sets the inherited methodType to its own
 * name, sends its payload through base.serverApiRequest, copies the status and quota metadata into
 * a fresh ApiResult, and fills body only on Success or PartialSuccess with data present.
 * Exceptions raised inside the try are logged and reported as LocalFail with one failure of code
 * -3. getDynamicTime is static and stands apart, issuing its own GET request without the service
 * header.
 */
using Privonex.sogouapi.Common;
using Privonex.sogouapi.HttpRequest;
using Privonex.sogouapi.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

using static Privonex.sogouapi.Common.ParentService;

namespace Privonex.sogouapi.Api
{
    /// <summary>
    /// 搜狗账户服务类
    /// </summary>
    public class AccountService : ParentService
    {
        /// <summary>
        /// Binds the header to the account service type through the base constructor; the inherited
        /// Header later supplies the user name handed to the info callback in getAccountInfo.
        /// </summary>
        public AccountService(ApiHeader aHeader) : base(aHeader, MyEnum.ServiceType.account)
        {
        }

        /// <summary>
        /// 获取账户信息
        /// </summary>
        /// <param name="aSetInfo"></param>
        /// <returns></returns>
        public ApiResult<AccountInfoType> getAccountInfo(bool aSetInfo = true)
        {
            // Starts as an empty result so the catch block has an object to mark when the request
            // throws before any response has been copied.
            ApiResult<AccountInfoType> backData = new ApiResult<AccountInfoType>();
            // Set before the request, so methodType names this operation while serverApiRequest
            // runs.
            methodType = nameof(getAccountInfo);
            try
            {
                // No request body is sent for this query; the reply is read as accountInfoRsp,
                // whose data wraps the account record one level down.
                var res = base.serverApiRequest<accountInfoRsp>(null, 0);

                // The status, quota and failure metadata are copied whatever the outcome, so
                // callers can inspect failures and remaining quota on errors too.
                backData = new ApiResult<AccountInfoType>
                {
                    desc = res.desc,
                    failures = res.failures,
                    oprs = res.oprs,
                    oprtime = res.oprtime,
                    quota = res.quota,
                    rquota = res.rquota,
                    status = res.status,
                };
                // Body is filled only for Success or PartialSuccess with non-null data; for any
                // other status, or a null data block, body keeps the ApiResult default. Unlike the
                // changed-ID methods, this unwraps data.accountInfoType instead of returning data
                // itself.
                if ((backData.status == MyEnum.ResultStatus.Success || backData.status == MyEnum.ResultStatus.PartialSuccess) && res.data != null)
                    backData.body = res.data.accountInfoType;

                // With aSetInfo left at its default of true, a non-null account record goes to
                // ApiConfig.APIGetInfoCallback together with the header's user name; passing false
                // only returns the data.
                if (aSetInfo && backData.body != null)
                    ApiConfig.APIGetInfoCallback(Header.UserName, backData.body);
                return backData;
            }
            catch (Exception ex)
            {
                // If the exception came after the response was copied, for example from the
                // callback above, backData already holds the server's desc and quota, and only
                // status and failures are overwritten. A successful server reply can therefore
                // come back as LocalFail.
                backData.status = MyEnum.ResultStatus.LocalFail;
                // Failures are replaced, not appended: any server failures copied earlier are
                // dropped in favour of this single local entry with code -3.
                backData.failures = new List<ApiFailure> { new ApiFailure(){
                                                                                code = -3,
                                                                                message = ApiZH.LocalExecFailed
                                                                                              }                        };
                // The exception goes to the log rather than to the caller, so callers learn of it
                // only through the LocalFail status.
                LogHelperEx.Log.Error(ApiZH.AccountServiceMethodFailed, ex);
                return backData;
            }
        }

        /// <summary>
        /// 修改账户信息
        /// 修改账户信息:1、用户类型只能为媒介代理商、独立代理、客户非自助3种types，其他类型均为无效2、余额不支持修改。仅供平台查看使用
        /// </summary>
        /// <param name="updateAccount"></param>
        /// <returns></returns>
        public ApiResult<AccountInfoType> updateAccountInfo(AccountInfoType updateAccount)
        {
            ApiResult<AccountInfoType> backData = new ApiResult<AccountInfoType>();
            methodType = nameof(updateAccountInfo);
            try
            {
                // The caller's account object travels as the accountInfoType member of
                // accountUpdateInfoReq.
                accountUpdateInfoReq data = new accountUpdateInfoReq {
                    accountInfoType = updateAccount
                };
                // The update reply is parsed with the same accountInfoRsp type as getAccountInfo,
                // so the body is unwrapped from data.accountInfoType in the same way.
                var res = base.serverApiRequest<accountInfoRsp>(data, 0);
                backData = new ApiResult<AccountInfoType>
                {
                    desc = res.desc,
                    failures = res.failures,
                    oprs = res.oprs,
                    oprtime = res.oprtime,
                    quota = res.quota,
                    rquota = res.rquota,
                    status = res.status,
                };
                // Same body rule as getAccountInfo, but no callback follows, so an update never
                // calls APIGetInfoCallback.
                if ((backData.status == MyEnum.ResultStatus.Success || backData.status == MyEnum.ResultStatus.PartialSuccess) && res.data != null)
                    backData.body = res.data.accountInfoType;
                return backData;
            }
            catch (Exception ex)
            {
                backData.status = MyEnum.ResultStatus.LocalFail;
                backData.failures = new List<ApiFailure> { new ApiFailure(){
                                                                                code = -3,
                                                                                message = ApiZH.LocalExecFailed
                                                                                              }                        };
                LogHelperEx.Log.Error(ApiZH.AccountServiceMethodFailed, ex);
                return backData;
            }
        }

        /// <summary>
        /// 获取指定时间之后发生改变的账户ID列表
        /// </summary>
        /// <param name="dataReq"></param>
        /// <returns></returns>
        public ApiResult<accountGetChangedIdRsp> getChangedId(accountGetChangedIdReq dataReq)
        {
            ApiResult<accountGetChangedIdRsp> backData = new ApiResult<accountGetChangedIdRsp>();
            methodType = nameof(getChangedId);
            try
            {
                // The request object is passed through unchanged; the response type is also the
                // body type, so on success body is the whole data block rather than one field of
                // it.
                var res = base.serverApiRequest<accountGetChangedIdRsp>(dataReq, 0);
                backData = new ApiResult<accountGetChangedIdRsp>
                {
                    desc = res.desc,
                    failures = res.failures,
                    oprs = res.oprs,
                    oprtime = res.oprtime,
                    quota = res.quota,
                    rquota = res.rquota,
                    status = res.status,
                };
                // Example: a PartialSuccess reply with data present still returns that data in
                // body, next to the failures copied above; a Fail reply with data leaves body
                // unset.
                if ((backData.status == MyEnum.ResultStatus.Success || backData.status == MyEnum.ResultStatus.PartialSuccess) && res.data != null)
                    backData.body = res.data;
                return backData;
            }
            catch (Exception ex)
            {
                backData.status = MyEnum.ResultStatus.LocalFail;
                backData.failures = new List<ApiFailure> { new ApiFailure(){
                                                                                code = -3,
                                                                                message = ApiZH.LocalExecFailed
                                                                                              }                        };
                LogHelperEx.Log.Error(ApiZH.AccountServiceMethodFailed, ex);
                return backData;
            }
        }

        /// <summary>
        /// 推广计划
        /// 获取指定时间之后发生改变的推广计划ID列表
        /// </summary>
        /// <param name="dataReq"></param>
        /// <returns></returns>
        public ApiResult<accountGetChangedCpcPlanIdRsp> getChangedCpcPlanId(accountGetChangedCpcPlanIdReq dataReq)
        {
            ApiResult<accountGetChangedCpcPlanIdRsp> backData = new ApiResult<accountGetChangedCpcPlanIdRsp>();
            methodType = nameof(getChangedCpcPlanId);
            try
            {
                // Same flow as getChangedId, with the plan-level request and response types.
                var res = base.serverApiRequest<accountGetChangedCpcPlanIdRsp>(dataReq, 0);
                backData = new ApiResult<accountGetChangedCpcPlanIdRsp>
                {
                    desc = res.desc,
                    failures = res.failures,
                    oprs = res.oprs,
                    oprtime = res.oprtime,
                    quota = res.quota,
                    rquota = res.rquota,
                    status = res.status,
                };
                if ((backData.status == MyEnum.ResultStatus.Success || backData.status == MyEnum.ResultStatus.PartialSuccess) && res.data != null)
                    backData.body = res.data;
                return backData;
            }
            catch (Exception ex)
            {
                backData.status = MyEnum.ResultStatus.LocalFail;
                backData.failures = new List<ApiFailure> { new ApiFailure(){
                                                                                code = -3,
                                                                                message = ApiZH.LocalExecFailed
                                                                                              }                        };
                LogHelperEx.Log.Error(ApiZH.AccountServiceMethodFailed, ex);
                return backData;
            }
        }

        /// <summary>
        /// 推广创意
        /// 获取指定时间之后发生改变的推广创意ID列表
        /// </summary>
        /// <param name="dataReq"></param>
        /// <returns></returns>
        public ApiResult<accountGetChangedCpcMaterialIdRsp> getChangedCpcMaterialId(accountGetChangedCpcMaterialIdReq dataReq)
        {
            ApiResult<accountGetChangedCpcMaterialIdRsp> backData = new ApiResult<accountGetChangedCpcMaterialIdRsp>();
            methodType = nameof(getChangedCpcMaterialId);
            try
            {
                // Same flow as getChangedId, with the material-level request and response types.
                var res = base.serverApiRequest<accountGetChangedCpcMaterialIdRsp>(dataReq, 0);
                backData = new ApiResult<accountGetChangedCpcMaterialIdRsp>
                {
                    desc = res.desc,
                    failures = res.failures,
                    oprs = res.oprs,
                    oprtime = res.oprtime,
                    quota = res.quota,
                    rquota = res.rquota,
                    status = res.status,
                };
                if ((backData.status == MyEnum.ResultStatus.Success || backData.status == MyEnum.ResultStatus.PartialSuccess) && res.data != null)
                    backData.body = res.data;
                return backData;
            }
            catch (Exception ex)
            {
                backData.status = MyEnum.ResultStatus.LocalFail;
                backData.failures = new List<ApiFailure> { new ApiFailure(){
                                                                                code = -3,
                                                                                message = ApiZH.LocalExecFailed
                                                                                              }                        };
                LogHelperEx.Log.Error(ApiZH.AccountServiceMethodFailed, ex);
                return backData;
            }
        }

        /// <summary>
        /// 推广组
        /// 获取指定时间之后发生改变的推广组ID列表
        /// </summary>
        /// <param name="dataReq"></param>
        /// <returns></returns>
        public ApiResult<accountGetChangedCpcGrpIdRsp> getChangedCpcGrpId(accountGetChangedCpcGrpIdReq dataReq)
        {
            ApiResult<accountGetChangedCpcGrpIdRsp> backData = new ApiResult<accountGetChangedCpcGrpIdRsp>();
            methodType = nameof(getChangedCpcGrpId);
            try
            {
                // Same flow as getChangedId, with the group-level request and response types.
                var res = base.serverApiRequest<accountGetChangedCpcGrpIdRsp>(dataReq, 0);
                backData = new ApiResult<accountGetChangedCpcGrpIdRsp>
                {
                    desc = res.desc,
                    failures = res.failures,
                    oprs = res.oprs,
                    oprtime = res.oprtime,
                    quota = res.quota,
                    rquota = res.rquota,
                    status = res.status,
                };
                if ((backData.status == MyEnum.ResultStatus.Success || backData.status == MyEnum.ResultStatus.PartialSuccess) && res.data != null)
                    backData.body = res.data;
                return backData;
            }
            catch (Exception ex)
            {
                backData.status = MyEnum.ResultStatus.LocalFail;
                backData.failures = new List<ApiFailure> { new ApiFailure(){
                                                                                code = -3,
                                                                                message = ApiZH.LocalExecFailed
                                                                                              }                        };
                LogHelperEx.Log.Error(ApiZH.AccountServiceMethodFailed, ex);
                return backData;
            }
        }

        /// <summary>
        /// 服务器Unix时间戳
        /// </summary>
        /// <returns></returns>
        public static string getDynamicTime()
        {
            // Builds a GET request to ApiConfig.SandBoxGEtServiceTime directly; no ApiHeader is
            // involved, so this can be called without a service instance.
            RequestParament param = new RequestParament(ApiConfig.SandBoxGEtServiceTime, HttpRequest.Enum.RequestMethod.GET);
            // The literal string "oauthToken" is passed here, not a token value taken from any
            // header.
            param.SetParament("oauthToken");
            // The 3 is passed to GetRequestResult as given.
            RequestResult res = HttpRequestBase.GetRequestResult(param, 3);
            // Any state other than Success yields string.Empty, so callers must treat an empty
            // string as failure. There is no try/catch here, so exceptions from the request reach
            // the caller instead of becoming LocalFail.
            if (res.State != EWebStatus.Success)
                return string.Empty;
            // On success the raw response text is returned without parsing.
            return res.Html;
        }

    }
}
