/*
 * Wraps two page-preview endpoints of the remote API. Each sends its request through the inherited
 * serverApiRequest and rebuilds the reply as a new ApiResult. On Success or PartialSuccess with
 * data, the Base64 pagePreviewContent is decoded, with the decoder picked by the header's
 * TokenType, and the result is placed in a fresh response object as body. Any exception turns into
 * a LocalFail result with one failure entry and is logged under the endpoint path held in
 * methodType.
 */
using Privonex.sogouapi.Common;
using Privonex.sogouapi.Config;
using Privonex.sogouapi.Model;
using Privonex.sogouapi.MyEnum;
using log4net;
using System;
using System.Collections.Generic;

namespace Privonex.sogouapi.Api
{
    /// <summary>
    /// 移动页面描述预览
    /// </summary>
    public class PagePreviewService : ParentService
    {
        /// <summary>
        /// Passes the header and the pagepreview service type to ParentService; no state of its own
        /// is kept here.
        /// </summary>
        public PagePreviewService(ApiHeader aHeader) : base(aHeader, MyEnum.ServiceType.pagepreview)
        {
        }

        /// <summary>
        /// 描述

        /// </summary>
        public ApiResult<pagePreviewGetPagePreviewRsp> getPagePreview(pagePreviewGetPagePreviewReq dataReq)
        {
            // Created before the try so the catch block has a result to fill even when
            // serverApiRequest throws before the copy below is made.
            var ret = new ApiResult<pagePreviewGetPagePreviewRsp>();
            // methodType is inherited instance state set on every call; setting it before the
            // request makes the logger in the catch block carry this endpoint path.
            methodType = "/v1/pagePreview/getPagePreview";
            try
            {
                var apiResult = serverApiRequest<pagePreviewGetPagePreviewRsp>(dataReq);
                // Copies the envelope fields into a new result and leaves body unset; failures is
                // copied even on PartialSuccess, so a filled body does not mean no failures were
                // reported.
                ret = new ApiResult<pagePreviewGetPagePreviewRsp>
                {
                    desc = apiResult.desc,
                    failures = apiResult.failures,
                    oprs = apiResult.oprs,
                    oprtime = apiResult.oprtime,
                    quota = apiResult.quota,
                    rquota = apiResult.rquota,
                    status = apiResult.status,
                };
                if ((ret.status == ResultStatus.Success || ret.status == ResultStatus.PartialSuccess) && apiResult.data != null)
                {
                    //规则符合要求
                    string htmlString = string.Empty;
                    // Only the Token_SG_Client token type uses the plain Base64 decoder; every
                    // other token type goes through the GB2312 variant, so the same content can
                    // decode to different text depending on the header.
                    if (Header.TokenType == ETokenType.Token_SG_Client)
                        htmlString = usccTool.commFuncTool.DecodeBase64(apiResult.data.pagePreviewContent, true);
                    else
                        htmlString = usccTool.commFuncTool.DecodeBase64_Gb2312(apiResult.data.pagePreviewContent, true);
                    // The body holds only the decoded HTML; any other fields of apiResult.data are
                    // not carried over.
                    pagePreviewGetPagePreviewRsp pagePreview = new pagePreviewGetPagePreviewRsp { pagePreviewContent = htmlString };
                    ret.body = pagePreview;
                }
                return ret;
            }
            catch (Exception ex)
            {
                // If decoding threw, ret already holds the server's desc, quota and oprs, and
                // these stay; only status and failures are overwritten. If serverApiRequest itself
                // threw, ret is still the empty result created above.
                ret.status = ResultStatus.LocalFail;
                ret.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = Constants.Unknow_ErrMsg } };
                //添加日志记录
                LogManager.GetLogger(methodType).Error(Constants.Unknow_ErrMsg, ex);
                return ret;
            }
        }
        /// <summary>
        /// 手机访问落地页面预览

        /// </summary>
        public ApiResult<pagePreviewGetPagePreviewRsp> getMobilePagePreview(pagePreviewGetMobilePagePreviewReq dataReq)
        {
            var ret = new ApiResult<pagePreviewGetPagePreviewRsp>();
            // Follows the same steps as getPagePreview; only the request type and endpoint path
            // differ, while the response type and decoding are shared.
            methodType = "/v1/pagePreview/getMobilePagePreview";
            try
            {
                var apiResult = serverApiRequest<pagePreviewGetPagePreviewRsp>(dataReq);
                ret = new ApiResult<pagePreviewGetPagePreviewRsp>
                {
                    desc = apiResult.desc,
                    failures = apiResult.failures,
                    oprs = apiResult.oprs,
                    oprtime = apiResult.oprtime,
                    quota = apiResult.quota,
                    rquota = apiResult.rquota,
                    status = apiResult.status,
                };
                if ((ret.status == ResultStatus.Success || ret.status == ResultStatus.PartialSuccess) && apiResult.data != null)
                {
                    //规则符合要求
                    string htmlString = string.Empty;
                    // The same token-type switch as in getPagePreview, so both previews decode
                    // alike for a given header.
                    if (Header.TokenType == ETokenType.Token_SG_Client)
                        htmlString = usccTool.commFuncTool.DecodeBase64(apiResult.data.pagePreviewContent, true);
                    else
                        htmlString = usccTool.commFuncTool.DecodeBase64_Gb2312(apiResult.data.pagePreviewContent, true);
                    pagePreviewGetPagePreviewRsp pagePreview = new pagePreviewGetPagePreviewRsp { pagePreviewContent = htmlString };
                    ret.body = pagePreview;
                }
                return ret;
            }
            catch (Exception ex)
            {
                // Gives the same LocalFail shape as getPagePreview: one failure with code -3 and
                // Constants.Unknow_ErrMsg.
                ret.status = ResultStatus.LocalFail;
                ret.failures = new List<ApiFailure> { new ApiFailure { code = -3, message = Constants.Unknow_ErrMsg } };
                //添加日志记录
                LogManager.GetLogger(methodType).Error(Constants.Unknow_ErrMsg, ex);
                return ret;
            }
        }
    }
}
