/*
 * Wraps the SOAP proxy for Sogou's extra-idea service behind methods that each return an ApiResult
 * holding a status, a converted response header and, where the call returns data, a body. Every
 * public method follows the same path: it turns the input list into an array, calls the proxy and
 * copies any returned array into a list. It then reads the proxy's ResHeaderValue and converts it
 * to choose between Fail and Success. Network exceptions map to WebException status and all other
 * exceptions to SystemFail, and both are logged. One proxy serves each instance, so every call
 * shares the auth header set by the constructor and the header of the last response.
 */
using Privonex.sogouapi.Common;
using Privonex.sogouapi.MyEnum;
using Privonex.sogouapi.Sogou.CampaignService;
using Privonex.sogouapi.Sogou.CpcExtraIdeaService;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Privonex.sogouapi.Api
{
    [Serializable]
    public class ServiceCpcExtraIdea : MyService
    {
        /// <summary>
        /// Backing field for IClient; it stays null until the property is first read.
        /// </summary>
        private Sogou.CpcExtraIdeaService.CpcExtraIdeaService iclient;
        /// <summary>
        /// Creates the proxy on first use with a blank auth header, so if the constructor returns
        /// early, calls still go out with that blank header.
        /// </summary>
        private Sogou.CpcExtraIdeaService.CpcExtraIdeaService IClient
        {
            get
            {
                if (iclient == null)
                {
                    iclient = new Sogou.CpcExtraIdeaService.CpcExtraIdeaService();
                    iclient.AuthHeaderValue = new Sogou.CpcExtraIdeaService.AuthHeader();
                }
                return iclient;
            }
        }

        public ServiceCpcExtraIdea(SogouAuthHeader authheader)
        {
            // When validation fails the constructor returns before touching IClient, and the
            // header is created blank on the first call instead.
            if (!ValidationAuthHeader(authheader))
                return;
            // Replaces the blank header with the caller's credentials. The apiusertype here is the
            // string "1", while the delete and query methods pass 0 as their own per-call
            // argument.
            IClient.AuthHeaderValue = new Sogou.CpcExtraIdeaService.AuthHeader()
            {
                agentusername = authheader.Agentusername,
                username = authheader.Username,
                token = authheader.Token,
                apiusertype = "1",
            };
        }

        public ApiResult<List<Sogou.CpcExtraIdeaService.CpcExIdeaType>> AddExtraIdea(List<Sogou.CpcExtraIdeaService.CpcExIdeaType> cpcExtraIdeaTypes)
        {
            ApiResult<List<Sogou.CpcExtraIdeaService.CpcExIdeaType>> result = new ApiResult<List<Sogou.CpcExtraIdeaService.CpcExIdeaType>>();
            try
            {
                // The proxy takes the array by ref and may replace it with the server's returned
                // items, so the body is read from this same variable after the call. A null input
                // list throws here and ends up as SystemFail.
                Sogou.CpcExtraIdeaService.CpcExIdeaType[] addresulttype = cpcExtraIdeaTypes.ToArray();
                IClient.addExtraIdea(ref addresulttype);
                // If the proxy leaves the array null, body keeps its default and only the header
                // reports the outcome.
                if (addresulttype != null)
                {
                    result.body = addresulttype.ToList<Sogou.CpcExtraIdeaService.CpcExIdeaType>();
                }
                // Must run after the call, because ResHeaderValue holds the response to the most
                // recent request on this shared proxy. A null header makes ConvertMyResHeader
                // return null, so reading IsFail throws, and the general catch turns that into
                // SystemFail.
                result.header = ConvertMyResHeader(IClient.ResHeaderValue);
                // Fail means the header carried at least one failure entry; any other header
                // counts as Success.
                if (result.header.IsFail)
                {
                    result.status = ResultStatus.Fail;
                }
                else
                {
                    result.status = ResultStatus.Success;
                }
                return result;
            }
            catch (System.Net.WebException ex)
            {
                // WebException is caught before Exception because C# rejects the reverse order,
                // where the general catch would make this one unreachable.
                Settings.log.Error("搜狗接口调用时出现WEB错误", ex);
                result.status = ResultStatus.WebException;
                result.header = MyResHeader.returnWebError(ex);
                return result;
            }
            catch (Exception ex)
            {
                Settings.log.Error("搜狗接口调用时出现错误", ex);
                result.status = ResultStatus.SystemFail;
                result.header = MyResHeader.returnError(ex);
                return result;
            }
        }

        public ApiResult<List<Sogou.CpcExtraIdeaService.CpcExIdeaType>> updateExtraIdea(List<Sogou.CpcExtraIdeaService.CpcExIdeaType> cpcExtraIdeaTypes)
        {
            ApiResult<List<Sogou.CpcExtraIdeaService.CpcExIdeaType>> result = new ApiResult<List<Sogou.CpcExtraIdeaService.CpcExIdeaType>>();
            try
            {
                // Uses the same ref round trip as AddExtraIdea: the array sent is replaced by
                // whatever the update call returns.
                Sogou.CpcExtraIdeaService.CpcExIdeaType[] addresulttype = cpcExtraIdeaTypes.ToArray();
                IClient.updateExtraIdea(ref addresulttype);
                if (addresulttype != null)
                {
                    result.body = addresulttype.ToList<Sogou.CpcExtraIdeaService.CpcExIdeaType>();
                }
                result.header = ConvertMyResHeader(IClient.ResHeaderValue);
                if (result.header.IsFail)
                {
                    result.status = ResultStatus.Fail;
                }
                else
                {
                    result.status = ResultStatus.Success;
                }
                return result;
            }
            catch (System.Net.WebException ex)
            {
                Settings.log.Error("搜狗接口调用时出现WEB错误", ex);
                result.status = ResultStatus.WebException;
                result.header = MyResHeader.returnWebError(ex);
                return result;
            }
            catch (Exception ex)
            {
                Settings.log.Error("搜狗接口调用时出现错误", ex);
                result.status = ResultStatus.SystemFail;
                result.header = MyResHeader.returnError(ex);
                return result;
            }
        }

        public ApiResult<object> deleteExtraIdea(List<long> exIdeaIds)
        {
            ApiResult<object> result = new ApiResult<object>();
            try
            {
                // The user type is passed as 0 on this call. The result is only the string the
                // proxy returns, exposed as an object body.
                int apiusertype = 0;
                string resultbody = IClient.deleteExtraIdea(exIdeaIds.ToArray(), apiusertype, true);
                result.body = resultbody;
                result.header = ConvertMyResHeader(IClient.ResHeaderValue);
                if (result.header.IsFail)
                {
                    result.status = ResultStatus.Fail;
                }
                else
                {
                    result.status = ResultStatus.Success;
                }
                return result;
            }
            catch (System.Net.WebException ex)
            {
                Settings.log.Error("搜狗接口调用时出现WEB错误", ex);
                result.status = ResultStatus.WebException;
                result.header = MyResHeader.returnWebError(ex);
                return result;
            }
            catch (Exception ex)
            {
                Settings.log.Error("搜狗接口调用时出现错误", ex);
                result.status = ResultStatus.SystemFail;
                result.header = MyResHeader.returnError(ex);
                return result;
            }
        }

        public ApiResult<List<Sogou.CpcExtraIdeaService.CpcGrpExIdeaType>> getExtraIdeaByCpcGrpId(List<long> cpcGrpIds)
        {
            ApiResult<List<Sogou.CpcExtraIdeaService.CpcGrpExIdeaType>> result = new ApiResult<List<Sogou.CpcExtraIdeaService.CpcGrpExIdeaType>>();
            try
            {
                int apiusertype = 0;
                // Looks up by group ids and returns CpcGrpExIdeaType items rather than single
                // ideas; a null reply leaves body unset.
                Sogou.CpcExtraIdeaService.CpcGrpExIdeaType[] addresulttype = IClient.getExtraIdeaByCpcGrpId(cpcGrpIds.ToArray(), apiusertype, true);
                if (addresulttype != null)
                {
                    result.body = addresulttype.ToList<Sogou.CpcExtraIdeaService.CpcGrpExIdeaType>();
                }
                result.header = ConvertMyResHeader(IClient.ResHeaderValue);
                if (result.header.IsFail)
                {
                    result.status = ResultStatus.Fail;
                }
                else
                {
                    result.status = ResultStatus.Success;
                }
                return result;
            }
            catch (System.Net.WebException ex)
            {
                Settings.log.Error("搜狗接口调用时出现WEB错误", ex);
                result.status = ResultStatus.WebException;
                result.header = MyResHeader.returnWebError(ex);
                return result;
            }
            catch (Exception ex)
            {
                Settings.log.Error("搜狗接口调用时出现错误", ex);
                result.status = ResultStatus.SystemFail;
                result.header = MyResHeader.returnError(ex);
                return result;
            }
        }

        public ApiResult<List<Sogou.CpcExtraIdeaService.CpcExIdeaType>> GetCpcExtraIdeaByExIdeaId(List<long> exIdeaIds)
        {
            ApiResult<List<Sogou.CpcExtraIdeaService.CpcExIdeaType>> result = new ApiResult<List<Sogou.CpcExtraIdeaService.CpcExIdeaType>>();
            try
            {
                int apiusertype = 0;
                // Follows the same lookup pattern keyed on idea ids and returns CpcExIdeaType
                // items.
                Sogou.CpcExtraIdeaService.CpcExIdeaType[] addresulttype = IClient.getExtraIdeaByExIdeaId(exIdeaIds.ToArray(), apiusertype, true);
                if (addresulttype != null)
                {
                    result.body = addresulttype.ToList<Sogou.CpcExtraIdeaService.CpcExIdeaType>();
                }
                result.header = ConvertMyResHeader(IClient.ResHeaderValue);
                if (result.header.IsFail)
                {
                    result.status = ResultStatus.Fail;
                }
                else
                {
                    result.status = ResultStatus.Success;
                }
                return result;
            }
            catch (System.Net.WebException ex)
            {
                Settings.log.Error("搜狗接口调用时出现WEB错误", ex);
                result.status = ResultStatus.WebException;
                result.header = MyResHeader.returnWebError(ex);
                return result;
            }
            catch (Exception ex)
            {
                Settings.log.Error("搜狗接口调用时出现错误", ex);
                result.status = ResultStatus.SystemFail;
                result.header = MyResHeader.returnError(ex);
                return result;
            }
        }


        /// <summary>
        /// Copies the proxy's response header into the library's own MyResHeader type, field by
        /// field.
        /// </summary>
        private MyResHeader ConvertMyResHeader(Sogou.CpcExtraIdeaService.ResHeader aResHeader)
        {
            // Logs the empty header and returns null, and the caller then fails on IsFail as
            // described above.
            if (aResHeader == null)
            {
                Settings.log.Error("搜狗接口返回头空[ResHeader=null];");
                return null;
            }
            var res = new MyResHeader();
            res.desc = aResHeader.desc;
            res.oprs = aResHeader.oprs;
            res.oprtime = aResHeader.oprtime;
            res.quota = aResHeader.quota;
            res.rquota = aResHeader.rquota;
            res.status = aResHeader.status;
            // When there is no failures array, failures and IsFail stay as the new MyResHeader
            // leaves them.
            if (aResHeader.failures == null)
                return res;
            res.failures = new List<MyFailure>();
            foreach (Sogou.CpcExtraIdeaService.Failure newfailure in aResHeader.failures)
            {
                MyFailure fail = new MyFailure();
                fail.code = newfailure.code;
                fail.content = newfailure.content;
                fail.message = newfailure.message;
                fail.position = newfailure.position;
                res.failures.Add(fail);
            }
            // IsFail comes only from the count. Two failures give true, and an empty array gives
            // an empty list and false.
            res.IsFail = res.failures.Count > 0;
            return res;
        }
    }
}
