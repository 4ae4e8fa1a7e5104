/*
 * Wraps the Sogou color-tag SOAP proxy and offers one query, which returns the user's color tag
 * list as an ApiResult. The constructor validates the supplied credentials and then builds the
 * proxy's auth header, including a transformed password, before any call is made. The query
 * converts the returned array and the response header in the same way as the other service
 * wrappers. It maps header failures, network errors and other exceptions to separate statuses.
 */
using Privonex.sogouapi.Api;
using Privonex.sogouapi.Common;
using Privonex.sogouapi.MyEnum;
using Privonex.sogouapi.Sogou.CampaignService;
using Privonex.sogouapi.Sogou.ColorTagService;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Privonex.sogouapi.Common
{
    [Serializable]
    public class ServiceColorTag : MyService
    {
        private Sogou.ColorTagService.ColorTagService iclient;
        /// <summary>
        /// Created on first use with a blank auth header, which stays in place if the constructor's
        /// validation fails.
        /// </summary>
        private Sogou.ColorTagService.ColorTagService IClient
        {
            get
            {
                if (iclient == null)
                {
                    iclient = new Sogou.ColorTagService.ColorTagService();
                    iclient.AuthHeaderValue = new Sogou.ColorTagService.AuthHeader();
                }
                return iclient;
            }
        }

        public ServiceColorTag(SogouAuthHeader authheader)
        {
            if (!ValidationAuthHeader(authheader))
                return;
            setSogouClientHeader(authheader);
        }

        private void setSogouClientHeader(SogouAuthHeader authheader)
        {
            // The agent fields are sent empty and the token comes from TokenLibrary.SogouUserToken
            // rather than from the passed header; only the username and password come from the
            // caller.
            IClient.AuthHeaderValue = new Sogou.ColorTagService.AuthHeader()
            {
                agentusername = "",
                agentpassword = "",
                username = authheader.Username,
                password = authheader.Password,
                token = TokenLibrary.SogouUserToken,
            };

            // Must run after the header is assigned, because GeneratePwd reads the username and
            // plain password just stored there, and its result overwrites that password.
            IClient.AuthHeaderValue.password = new ApiGetPassword().GeneratePwd(IClient.AuthHeaderValue.username, IClient.AuthHeaderValue.password, false);
        }

        //用户颜色标  获取用户颜色标信息
        public ApiResult<List<Sogou.ColorTagService.ColorTagType>> getUserColorTagInfo()
        {
            // Takes no filter; the 0 and true are fixed arguments passed to the proxy on every
            // call.
            ApiResult<List<Sogou.ColorTagService.ColorTagType>> result = new ApiResult<List<Sogou.ColorTagService.ColorTagType>>();
            try
            {
                Sogou.ColorTagService.ColorTagType[] addresulttype = IClient.getUserColorTagInfo(0, true);
                if (addresulttype != null)
                {
                    result.body = addresulttype.ToList<Sogou.ColorTagService.ColorTagType>();
                }
                // Read after the call so it reflects this response. A null header causes a null
                // reference on IsFail, which the general catch below reports as SystemFail.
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
        /// Uses the same mapping as the other wrappers but typed to this service's ResHeader and
        /// Failure. IsFail becomes true only when the failures array has at least one entry.
        /// </summary>
        private MyResHeader ConvertMyResHeader(Sogou.ColorTagService.ResHeader aResHeader)
        {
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
            if (aResHeader.failures == null)
                return res;
            res.failures = new List<MyFailure>();
            foreach (Sogou.ColorTagService.Failure newfailure in aResHeader.failures)
            {
                MyFailure fail = new MyFailure();
                fail.code = newfailure.code;
                fail.content = newfailure.content;
                fail.message = newfailure.message;
                fail.position = newfailure.position;
                res.failures.Add(fail);
            }
            res.IsFail = res.failures.Count > 0;
            return res;
        }
    }
}
