/*
 * Wraps two account-listing calls of the admin service. Each call sets the method name on the base
 * service, sends the request object through the base class's generic serverApiRequest, and copies
 * the reply's status, failures, desc, quota and operation fields into a new ApiResult. The decoded
 * data becomes the body only on Success or PartialSuccess with data present. An exception in this
 * path is logged and turned into a LocalFail result with failure code -3, not rethrown. The
 * constructor passes MyEnum.ServiceType.admin as the service type that every request URL is built
 * from.
 */
using Privonex.sogouapi.Common;
using Privonex.sogouapi.Model;

namespace Privonex.sogouapi.Api
{
    public partial class AdminService : ParentService
    {
        public AdminService(ApiHeader aHeader) : base(aHeader, MyEnum.ServiceType.admin)
        {
        }

        /// <summary>
        /// 代理商账户数据
        /// </summary>
        public ApiResult<adminGetAccountsByAgentRsp> getAccountsByAgent(adminGetAccountsByAgentReq dataReq)
        {
            ApiResult<adminGetAccountsByAgentRsp> result = new ApiResult<adminGetAccountsByAgentRsp>();
            // The base builds the request URL from this field when the request is sent, so it must
            // be assigned before serverApiRequest is called.
            base.methodType = "adminGetAccountsByAgent";
            try
            {
                ApiPostResult<adminGetAccountsByAgentRsp> postResult = base.serverApiRequest<adminGetAccountsByAgentRsp>(dataReq);
                result = new ApiResult<adminGetAccountsByAgentRsp>
                {
                    desc = postResult.desc,
                    failures = postResult.failures,
                    oprs = postResult.oprs,
                    oprtime = postResult.oprtime,
                    quota = postResult.quota,
                    rquota = postResult.rquota,
                    status = postResult.status,
                };
                // Any other status, or a null data object, leaves body at its default, so callers
                // must check status before reading body.
                if ((result.status == MyEnum.ResultStatus.Success
                  || result.status == MyEnum.ResultStatus.PartialSuccess)
                   && postResult.data != null)
                    result.body = postResult.data;
                return result;
            }
            catch (System.Exception ex)
            {
                // The result here is the one created at the top, so only status and failures are
                // set on this path.
                result.status = MyEnum.ResultStatus.LocalFail;
                result.failures = new System.Collections.Generic.List<ApiFailure>()
                        { new ApiFailure(){ code=-3,message="进行文件上传时本地异常。"} };
                LogFactory.GetLog().Error("进行文件上传时报错", ex);
            }
            return result;
        }

        /// <summary>
        /// 服务商服务商账户数据
        /// </summary>
        public ApiResult<adminGetAccountsByAdminRsp> getAccountsByAdmin(adminGetAccountsByAdminReq dataReq)
        {
            ApiResult<adminGetAccountsByAdminRsp> result = new ApiResult<adminGetAccountsByAdminRsp>();
            base.methodType = "adminGetAccountsByAdmin";
            try
            {
                ApiPostResult<adminGetAccountsByAdminRsp> postResult = base.serverApiRequest<adminGetAccountsByAdminRsp>(dataReq);
                result = new ApiResult<adminGetAccountsByAdminRsp>
                {
                    desc = postResult.desc,
                    failures = postResult.failures,
                    oprs = postResult.oprs,
                    oprtime = postResult.oprtime,
                    quota = postResult.quota,
                    rquota = postResult.rquota,
                    status = postResult.status,
                };
                if ((result.status == MyEnum.ResultStatus.Success
                  || result.status == MyEnum.ResultStatus.PartialSuccess)
                    && postResult.data != null)
                    result.body = postResult.data;
                return result;
            }
            catch (System.Exception ex)
            {
                result.status = MyEnum.ResultStatus.LocalFail;
                result.failures = new System.Collections.Generic.List<Common.ApiFailure>()
                        { new ApiFailure(){ code=-3,message="进行文件上传时本地异常。"} };
                LogFactory.GetLog().Error("进行文件上传时报错", ex);
            }
            return result;
        }
    }
}
