/*
 * Exposes input-style operations: listing all styles, creating style groups, updating a group's
 * pause state, deleting groups, and adding, updating and deleting individual styles. Every method
 * repeats one pattern: set the inherited methodType, call serverApiRequest with the request
 * object, copy status, failures, quota and the other envelope fields into a new ApiResult, and
 * return it. Most methods also attach response.data as body when the status is Success or
 * PartialSuccess and the data is non-null. Exceptions never escape; each becomes a LocalFail
 * result with a single failure of code -3 and is written to the log.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Privonex.sogouapi.Common;
using Privonex.sogouapi.MyEnum;
using Privonex.sogouapi.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using log4net;

namespace Privonex.sogouapi.Api
{
    // 查询输入风格列表，包括系统输入风格和自定义输入风格。
    public class InputStyleService : ParentService
    {
        /// <summary>
        /// Passes the ApiHeader and ServiceType.inputStyle to ParentService; the class holds no
        /// state beyond what it inherits.
        /// </summary>
        public InputStyleService(ApiHeader aHeader) : base(aHeader, MyEnum.ServiceType.inputStyle)
        {
        }

        #region 查询输入风格列表，包括系统输入风格和自定义输入风格。
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<List<inputStyleRspType>> getModis()
        {

            // Created before the try so the catch has an object to mark as LocalFail if the
            // request throws first.
            var apiResultVo = new ApiResult<List<inputStyleRspType>>();
            // Inherited methodType is overwritten on every call, so it always reflects the most
            // recent method invoked on this instance.
            methodType = "inputStyle.getModis";

            try
            {
                // Passes null as the payload because this listing method takes no arguments; the
                // reply is deserialized as a list of inputStyleRspType.
                var response = serverApiRequest<List<inputStyleRspType>>(null);

                apiResultVo = new ApiResult<List<inputStyleRspType>>()
                {
                    desc = response.desc,
                    failures = response.failures,
                    oprs = response.oprs,
                    oprtime = response.oprtime,
                    quota = response.quota,
                    rquota = response.rquota,
                    status = response.status
                };
                // A null or failed reply leaves body at its default, so callers must check status
                // first; an empty list with Success is still attached.
                if ((apiResultVo.status == ResultStatus.Success || apiResultVo.status == ResultStatus.PartialSuccess) && response.data != null)
                    apiResultVo.body = response.data;

                return apiResultVo;
            }
            catch (Exception ex)
            {
                // The -3 code and fixed message match every other method, letting callers
                // recognise a local failure by status alone.
                apiResultVo.status = ResultStatus.LocalFail;
                apiResultVo.failures = new List<ApiFailure>() { new ApiFailure() { code = -3, message = "serverApiRequest failure!" } };
               
                // The exception is kept only in the log; nothing from ex reaches the returned
                // failures list.
                ILog logger = LogMgr.Instance().Log;
                logger.Error("serverApiRequest catch exception", ex);
                return apiResultVo;
            }
        }
        #endregion

        #region 创建自定义输入风格分组
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<List<inputStyleRspType>> createInputStyleGroup(inputStyleCreateInputStyleGroupReq dataReq)
        {
            var apiResultVo = new ApiResult<List<inputStyleRspType>>();
            // Lower-case prefix, matching the other group methods; the string is set before the
            // request goes out.
            methodType = "inputStyle.createInputStyleGroup";

            try
            {
                // dataReq is forwarded without local checks; the reply uses the same list type as
                // getModis.
                var response = serverApiRequest<List<inputStyleRspType>>(dataReq);

                apiResultVo = new ApiResult<List<inputStyleRspType>>()
                {
                    desc = response.desc,
                    failures = response.failures,
                    oprs = response.oprs,
                    oprtime = response.oprtime,
                    quota = response.quota,
                    rquota = response.rquota,
                    status = response.status
                };

                // Body is copied only for Success or PartialSuccess with non-null data, the same
                // gate used in getModis.
                if ((apiResultVo.status == ResultStatus.Success || apiResultVo.status == ResultStatus.PartialSuccess) && response.data != null)
                    apiResultVo.body = response.data;

                return apiResultVo;
            }
            catch (Exception ex)
            {
                apiResultVo.status = ResultStatus.LocalFail;
                apiResultVo.failures = new List<ApiFailure>() { new ApiFailure() { code = -3, message = "serverApiRequest failure!" } };
               
                ILog logger = LogMgr.Instance().Log;
                logger.Error("serverApiRequest catch exception", ex);
                return apiResultVo;
            }
        }
        #endregion

        #region 更新输入风格分组暂停状态
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<List<inputStyleRspType>> updatePauseForInputGroup(inputStyleUpdatePauseForInputGroupReq dataReq)
        {
            var apiResultVo = new ApiResult<List<inputStyleRspType>>();
            // Each method sets its own methodType; reusing another method's string here would
            // change which operation this call requests.
            methodType = "inputStyle.updatePauseForInputGroup";

            try
            {
                // The pause-state request is forwarded as is and the reply is read as a list of
                // style records.
                var response = serverApiRequest<List<inputStyleRspType>>(dataReq);

                apiResultVo = new ApiResult<List<inputStyleRspType>>()
                {
                    desc = response.desc,
                    failures = response.failures,
                    oprs = response.oprs,
                    oprtime = response.oprtime,
                    quota = response.quota,
                    rquota = response.rquota,
                    status = response.status
                };

                // With PartialSuccess both body and failures can be filled, so callers should read
                // both.
                if ((apiResultVo.status == ResultStatus.Success || apiResultVo.status == ResultStatus.PartialSuccess) && response.data != null)
                    apiResultVo.body = response.data;

                return apiResultVo;
            }
            catch (Exception ex)
            {
                apiResultVo.status = ResultStatus.LocalFail;
                apiResultVo.failures = new List<ApiFailure>() { new ApiFailure() { code = -3, message = "serverApiRequest failure!" } };
               
                ILog logger = LogMgr.Instance().Log;
                logger.Error("serverApiRequest catch exception", ex);
                return apiResultVo;
            }
        }
        #endregion

        #region 删除自定义输入风格分组
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<List<inputStyleRspType>> deleteInputGroups(inputStyleDeleteInputGroupsReq dataReq)
        {
            var apiResultVo = new ApiResult<List<inputStyleRspType>>();
            // Group deletion follows the same request, copy and gate sequence as group creation.
            methodType = "inputStyle.deleteInputGroups";

            try
            {
                // The deletion request object is passed straight through; any ID checks are left
                // to the server.
                var response = serverApiRequest<List<inputStyleRspType>>(dataReq);

                apiResultVo = new ApiResult<List<inputStyleRspType>>()
                {
                    desc = response.desc,
                    failures = response.failures,
                    oprs = response.oprs,
                    oprtime = response.oprtime,
                    quota = response.quota,
                    rquota = response.rquota,
                    status = response.status
                };

                // Any returned data is attached only after a successful or partially successful
                // status.
                if ((apiResultVo.status == ResultStatus.Success || apiResultVo.status == ResultStatus.PartialSuccess) && response.data != null)
                    apiResultVo.body = response.data;

                return apiResultVo;
            }
            catch (Exception ex)
            {
                apiResultVo.status = ResultStatus.LocalFail;
                apiResultVo.failures = new List<ApiFailure>() { new ApiFailure() { code = -3, message = "serverApiRequest failure!" } };
               
                ILog logger = LogMgr.Instance().Log;
                logger.Error("serverApiRequest catch exception", ex);
                return apiResultVo;
            }
        }
        #endregion

        #region 添加输入风格
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<List<inputStyleRspType>> addInputStyle(List<inputStyleReqType> dataReq)
        {

            var apiResultVo = new ApiResult<List<inputStyleRspType>>();
            // Written with a capital I, unlike the lower-case "inputStyle" of the group methods;
            // changing the case changes the string this call sets.
            methodType = "InputStyle.addInputStyle";

            try
            {
                // The whole list is sent in one call; an empty or null list is forwarded without
                // any local check.
                var response = serverApiRequest<List<inputStyleRspType>>(dataReq);

                apiResultVo = new ApiResult<List<inputStyleRspType>>()
                {
                    desc = response.desc,
                    failures = response.failures,
                    oprs = response.oprs,
                    oprtime = response.oprtime,
                    quota = response.quota,
                    rquota = response.rquota,
                    status = response.status
                };

                // Body gets the returned style list only on Success or PartialSuccess with
                // non-null data.
                if ((apiResultVo.status == ResultStatus.Success || apiResultVo.status == ResultStatus.PartialSuccess) && response.data != null)
                    apiResultVo.body = response.data;
                
                return apiResultVo;
            }
            catch (Exception ex)
            {
                apiResultVo.status = ResultStatus.LocalFail;
                apiResultVo.failures = new List<ApiFailure>() { new ApiFailure() { code = -3, message = "serverApiRequest failure!" } };
               
                ILog logger = LogMgr.Instance().Log;
                logger.Error("serverApiRequest catch exception", ex);
                return apiResultVo;
            }
        }
        #endregion

        #region 修改输入风格
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<List<inputStyleRspType>> updateInputStyle(List<inputStyleReqType> dataReq)
        {
            var apiResultVo = new ApiResult<List<inputStyleRspType>>();
            // Capitalised like addInputStyle; the value is assigned before the request so it is in
            // place when serverApiRequest runs.
            methodType = "InputStyle.updateInputStyle";

            try
            {
                // The list of styles to change is forwarded in a single request.
                var response = serverApiRequest<List<inputStyleRspType>>(dataReq);

                apiResultVo = new ApiResult<List<inputStyleRspType>>()
                {
                    desc = response.desc,
                    failures = response.failures,
                    oprs = response.oprs,
                    oprtime = response.oprtime,
                    quota = response.quota,
                    rquota = response.rquota,
                    status = response.status
                };

                // The returned object is the copied envelope; callers read the outcome from status
                // and failures.
                return apiResultVo;
            }
            catch (Exception ex)
            {
                apiResultVo.status = ResultStatus.LocalFail;
                apiResultVo.failures = new List<ApiFailure>() { new ApiFailure() { code = -3, message = "serverApiRequest failure!" } };
               
                ILog logger = LogMgr.Instance().Log;
                logger.Error("serverApiRequest catch exception", ex);
                return apiResultVo;
            }
        }
        #endregion

        #region 删除输入风格
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<List<long>> deleteInputStyle(inputStyleDeleteInputStyleReq dataReq)
        {

            var apiResultVo = new ApiResult<List<long>>();
            // Capitalised prefix, as in the other per-style methods.
            methodType = "InputStyle.deleteInputStyle";

            try
            {
                // Data for this call is typed as a list of long values, not style records.
                var response = serverApiRequest<List<long>>(dataReq);

                apiResultVo = new ApiResult<List<long>>()
                {
                    desc = response.desc,
                    failures = response.failures,
                    oprs = response.oprs,
                    oprtime = response.oprtime,
                    quota = response.quota,
                    rquota = response.rquota,
                    status = response.status
                };

                // Returns the copied envelope; outcome is read from status and failures.
                return apiResultVo;
            }
            catch (Exception ex)
            {
                // Same local-failure marking as every other method, with code -3 and the fixed
                // message.
                apiResultVo.status = ResultStatus.LocalFail;
                apiResultVo.failures = new List<ApiFailure>() { new ApiFailure() { code = -3, message = "serverApiRequest failure!" } };
               
                ILog logger = LogMgr.Instance().Log;
                logger.Error("serverApiRequest catch exception", ex);
                return apiResultVo;
            }
        }
        #endregion
    }
}
