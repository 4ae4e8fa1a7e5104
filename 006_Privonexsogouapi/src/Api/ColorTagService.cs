/*
 * Exposes one query of the colortag service, which returns the account's colour tags as a
 * List<ColorTagType>. It sets methodType from the running method, sends the request through
 * serverApiRequest and copies the envelope fields. The list is attached as body only for Success
 * or PartialSuccess with non-null data. Any exception inside the try becomes a LocalFail result
 * with failure code -3 after being logged.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using Privonex.sogouapi.Common;
using Privonex.sogouapi.Model;

namespace Privonex.sogouapi.Api
{
    /// <summary>
    /// 账户色标管理api
    /// </summary>
    public class ColorTagService : ParentService
    {
        public ColorTagService(ApiHeader aHeader) : base(aHeader, MyEnum.ServiceType.colortag)
        {
        }

        /// <summary>
        /// 查询用户色标信息
        /// </summary>
        /// <param name="dataReq">请求参数</param>
        /// <returns>返回结果</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<List<ColorTagType>> getUserColorTagInfo(colorTagGetUserColorTagInfoReq dataReq)
        {
            var result = new ApiResult<List<ColorTagType>>();
            methodType = MethodBase.GetCurrentMethod().DeclaringType + "." + MethodBase.GetCurrentMethod().Name;
            try
            {
                var obj = serverApiRequest<List<ColorTagType>>(dataReq);
                result = new ApiResult<List<ColorTagType>>
                {
                    desc = obj.desc,
                    failures = obj.failures,
                    oprs = obj.oprs,
                    oprtime = obj.oprtime,
                    quota = obj.quota,
                    rquota = obj.rquota,
                    status = obj.status
                };

                // On a failed status or null data, body keeps its default, so a missing list must
                // not be read as an empty tag set.
                if ((result.status == MyEnum.ResultStatus.Success || result.status == MyEnum.ResultStatus.PartialSuccess) && obj.data != null)
                {
                    result.body = obj.data;
                }
                return result;
            }
            catch (Exception ex)
            {
                result.status = MyEnum.ResultStatus.LocalFail;
                result.failures = new List<ApiFailure>()
                {
                    new ApiFailure()
                    {
                        code = -3,
                        message = MyEnum.ErrorCodes.OtherError.GetOriginalEnumName()
                    }
                };
                LogFactory.GetLogger().Error(ex.Message, ex);
                return result;
            }
        }
    }
}
