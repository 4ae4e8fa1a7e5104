/*
 * Wraps five phone-information calls of a remote service: add, update, look up by group ids, look
 * up by ids and delete by ids. Each public method stores its operation name in the inherited
 * methodType field and tries the shared APILock without waiting. It then turns its input list into
 * a single JSON form parameter through a private builder and hands that parameter list to the
 * inherited serverApiRequest. Failures before or during the request do not throw to the caller.
 * They come back as an APIResult whose status is LocalFail with one FailureItem: code -2 when the
 * lock is not obtained, and -3 for any exception.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using Privonex.zenriria.Common;
using APILock = Privonex.sogouapi.Common.APILock;
using System.Runtime.CompilerServices;
using System.Web;
using Newtonsoft.Json;
using System.Security.Cryptography.X509Certificates;
using mobileAddPhoneReq = Privonex.zenriria.Model.MMobileInfo.mobileAddPhoneReq;
using mobileAddPhoneRsp = Privonex.zenriria.Model.MMobileInfo.mobileAddPhoneRsp;
using mobileSublinkPhoneListRsp = Privonex.zenriria.Model.MMobileInfo.mobileSublinkPhoneListRsp;
using mobileUpdatePhoneReq = Privonex.zenriria.Model.MMobileInfo.mobileUpdatePhoneReq;
using mobileUpdatePhoneRsp = Privonex.zenriria.Model.MMobileInfo.mobileUpdatePhoneRsp;
using mobileDeleteByIdListRsp = Privonex.zenriria.Model.MMobileInfo.mobileDeleteByIdListRsp;

namespace Privonex.zenriria.Api
{
    /// <summary>
    /// The five public methods differ only in the methodType string, the builder they call and the
    /// response type they ask serverApiRequest to produce.
    /// </summary>
    public class MobileService : ParentService
    {
        /// <summary>
        /// Only forwards the auth header and the literal "mobile" to ParentService; no field is
        /// declared in this class.
        /// </summary>
        public MobileService(APIAuthHeader reqHeader) : base(reqHeader, "mobile")
        {
        }

        //<summary> 
        //手机信息API 新建
        //</summary> 
        //<param name="dataReq">定义文件dataReq</param>
        //<returns>返回结果dataRes</returns>
        [MethodImpl(MethodImplOptions.NoInlining)] 
		public APIResult<mobileAddPhoneRsp> addPhone(List<mobileAddPhoneReq> dataReq)
        {
            APIResult<mobileAddPhoneRsp> ret = new APIResult<mobileAddPhoneRsp>();
            // methodType is a field on the instance, not a parameter, so it is set first and each
            // call overwrites whatever the previous call left there before the request is built.
            methodType = "addphone";
            try
            {
                // WaitOne(0) tests the lock without blocking. When it returns false, the method
                // gives up at once rather than waiting for the holder, and no request is built or
                // sent.
                if (false == APILock.WaitOne(0))
                {
                    ret.status = ResultStatus.LocalFail;
                    // Code -2 marks the busy-lock case; the message says the program is already
                    // running, and the same text is written to the error log.
                    ret.failures = new List<FailureItem> { new FailureItem { code = -2, message = "正在执行本程序" } };
                    APIConfig.APILog.Error("正在执行本程序");

                    return ret;
                }

                //发送QA
                List<APIHttpParameter> httpData = makeMobileAddPhoneBody(dataReq);
                // The whole result, status and failures included, comes from serverApiRequest;
                // this method replaces its empty ret with that object and adds nothing.
                ret = serverApiRequest<mobileAddPhoneRsp>(httpData, 0, true);
                return ret;
            }
            catch (Exception ex)
            {
                // Because ret is reassigned only when serverApiRequest returns, an exception from
                // the builder or the request leaves the fresh, empty result here. That result then
                // gets LocalFail and code -3, with the exception written to the log.
                ret.status = ResultStatus.LocalFail;
                ret.failures = new List<FailureItem> { new FailureItem { code = -3, message = "移动客户端未知异常" } };
                APIConfig.APILog.Error("移动客户端未知异常", ex);
                return ret;
            }
        }


        //<summary> 
        //手机信息API 更新
        //</summary> 
        //<param name="dataReq">定义文件dataReq</param>
        //<returns>返回结果dataRes</returns>
        [MethodImpl(MethodImplOptions.NoInlining)] 
		public APIResult<mobileUpdatePhoneRsp> updatePhone(List<mobileUpdatePhoneReq> dataReq)
        {
            APIResult<mobileUpdatePhoneRsp> ret = new APIResult<mobileUpdatePhoneRsp>();
            // Same sequence as addPhone: name set, lock tried, body built, request sent; only the
            // name, builder and response type change.
            methodType = "updatephone";
            try
            {
                if (false == APILock.WaitOne(0))
                {
                    ret.status = ResultStatus.LocalFail;
                    ret.failures = new List<FailureItem> { new FailureItem { code = -2, message = "正在执行本程序" } };
                    APIConfig.APILog.Error("正在执行本程序");

                    return ret;
                }

                //发送QA
                List<APIHttpParameter> httpData = makeMobileUpdatePhone(dataReq);
                ret = serverApiRequest<mobileUpdatePhoneRsp>(httpData, 0, true);
                return ret;
            }
            catch (Exception ex)
            {
                ret.status = ResultStatus.LocalFail;
                ret.failures = new List<FailureItem> { new FailureItem { code = -3, message = "移动客户端未知异常" } };
                APIConfig.APILog.Error("移动客户端未知异常", ex);

                return ret;
            }
        }


        //<summary> 
        //手机信息API 2.根据通话组ID批量查询手机信息
        //</summary> 
        //<param name="dataReq">定义文件dataReq</param>
        //<returns>返回结果dataRes</returns>
        [MethodImpl(MethodImplOptions.NoInlining)] 
		public APIResult<mobileSublinkPhoneListRsp> getPhoneInfoByGroupIdList(List<long> dataReq)
        {
            APIResult<mobileSublinkPhoneListRsp> ret = new APIResult<mobileSublinkPhoneListRsp>();
            // Group-id lookup uses the same flow; the ids go out as a JSON array under the
            // groupIdList parameter built below.
            methodType = "getphoneinfobygroupidlist";
            try
            {
                if (false == APILock.WaitOne(0))
                {
                    ret.status = ResultStatus.LocalFail;
                    ret.failures = new List<FailureItem> { new FailureItem { code = -2, message = "正在执行本程序" } };
                    APIConfig.APILog.Error("正在执行本程序");

                    return ret;
                }

                //发送QA
                List<APIHttpParameter> httpData = makeMobileGetPhoneInfoByGroupIdList(dataReq);
                ret = serverApiRequest<mobileSublinkPhoneListRsp>(httpData, 0, true);
                return ret;
            }
            catch (Exception ex)
            {
                ret.status = ResultStatus.LocalFail;
                ret.failures = new List<FailureItem> { new FailureItem { code = -3, message = "移动客户端未知异常" } };
                APIConfig.APILog.Error("移动客户端未知异常", ex);

                return ret;
            }
        }



        //<summary> 
        //手机信息API 3.根据id批量查询手机信息
        //</summary> 
        //<param name="dataReq">定义文件dataReq</param>
        //<returns>返回结果dataRes</returns>
        [MethodImpl(MethodImplOptions.NoInlining)] 
		public APIResult<mobileSublinkPhoneListRsp> getPhoneInfoByIdList(List<long> dataReq)
        {
            APIResult<mobileSublinkPhoneListRsp> ret = new APIResult<mobileSublinkPhoneListRsp>();
            // Id lookup sends its ids under idList, the same parameter name the delete call uses,
            // so the methodType string is what tells the two requests apart.
            methodType = "getphoneinfobyidlist";
            try
            {
                if (false == APILock.WaitOne(0))
                {
                    ret.status = ResultStatus.LocalFail;
                    ret.failures = new List<FailureItem> { new FailureItem { code = -2, message = "正在执行本程序" } };
                    APIConfig.APILog.Error("正在执行本程序");

                    return ret;
                }

                //发送QA
                List<APIHttpParameter> httpData = makeMobileGetPhoneInfoByIdList(dataReq);
                ret = serverApiRequest<mobileSublinkPhoneListRsp>(httpData, 0, true);
                return ret;
            }
            catch (Exception ex)
            {
                ret.status = ResultStatus.LocalFail;
                ret.failures = new List<FailureItem> { new FailureItem { code = -3, message = "移动客户端未知异常" } };
                APIConfig.APILog.Error("移动客户端未知异常", ex);

                return ret;
            }
        }



        //<summary> 
        //手机信息API 4.根据id列表批量删除手机信息
        //</summary> 
        //<param name="dataReq">定义文件dataReq</param>
        //<returns>返回结果dataRes</returns>
        [MethodImpl(MethodImplOptions.NoInlining)] 
		public APIResult<mobileDeleteByIdListRsp> deletePhoneByIdList(List<long> dataReq)
        {
            APIResult<mobileDeleteByIdListRsp> ret = new APIResult<mobileDeleteByIdListRsp>();
            // The result type here is mobileDeleteByIdListRsp; the ids to remove are sent as the
            // idList parameter.
            methodType = "deletePhoneByIdList";
            try
            {
                if (false == APILock.WaitOne(0))
                {
                    ret.status = ResultStatus.LocalFail;
                    ret.failures = new List<FailureItem> { new FailureItem { code = -2, message = "正在执行本程序" } };
                    APIConfig.APILog.Error("正在执行本程序");

                    return ret;
                }

                //发送QA
                List<APIHttpParameter> httpData = makeMobileDeletePhoneByIdList(dataReq);
                ret = serverApiRequest<mobileDeleteByIdListRsp>(httpData, 0, true);
                return ret;
            }
            catch (Exception ex)
            {
                ret.status = ResultStatus.LocalFail;
                ret.failures = new List<FailureItem> { new FailureItem { code = -3, message = "移动客户端未知异常" } };
                APIConfig.APILog.Error("移动客户端未知异常", ex);

                return ret;
            }
        }


        // 创建新建手机信息报文体
        [MethodImpl(MethodImplOptions.NoInlining)] 
        private List<APIHttpParameter> makeMobileAddPhoneBody(List<mobileAddPhoneReq> mobileAddPhoneData)
		{
			
            List<APIHttpParameter> execParam = new List<APIHttpParameter>();
			
            // Json.NET turns the whole list into one JSON array string, so all phones travel in a
            // single phoneInfoJson parameter; an empty list becomes [] and a null list becomes
            // null rather than an error.
            string phoneInfoJson = JsonConvert.SerializeObject( mobileAddPhoneData );
            execParam.Add(new APIHttpParameter("phoneInfoJson", phoneInfoJson));

            return execParam;
        }


        // 创建更新手机信息报文体
        [MethodImpl(MethodImplOptions.NoInlining)] 
        private List<APIHttpParameter> makeMobileUpdatePhone(List<mobileUpdatePhoneReq> mobileAddPhoneData)
		{

           List<APIHttpParameter> execParam = new List<APIHttpParameter>();
			
            // The update body uses the same phoneInfoJson parameter name as the add body, carrying
            // the serialized list of update requests.
            string phoneInfoJson = JsonConvert.SerializeObject(mobileAddPhoneData);
            execParam.Add(new APIHttpParameter("phoneInfoJson", phoneInfoJson));

            return execParam;
        }


        // 创建根据通话组ID批量查询手机信息报文体
        [MethodImpl(MethodImplOptions.NoInlining)] 
		private List<APIHttpParameter> makeMobileGetPhoneInfoByGroupIdList(List<long> mobileGroupId)
		{
			
           List<APIHttpParameter> execParam = new List<APIHttpParameter>();
			
           // A list of long values serializes to a plain array; for example, ids 12 and 40 become
           // the string [12,40].
           string phoneInfoJson = JsonConvert.SerializeObject(mobileGroupId);
            execParam.Add(new APIHttpParameter("groupIdList", phoneInfoJson));

            return execParam;
        }


        // 创建根据id批量查询手机信息报文体
        [MethodImpl(MethodImplOptions.NoInlining)] 
        private List<APIHttpParameter> makeMobileGetPhoneInfoByIdList(List<long> mobileId)
		{
		
           List<APIHttpParameter> execParam = new List<APIHttpParameter>();
			
           string phoneInfoJson = JsonConvert.SerializeObject(mobileId);
            // Each builder returns a new list with exactly one parameter, so serverApiRequest
            // receives a single form field for these calls.
            execParam.Add(new APIHttpParameter("idList", phoneInfoJson));

            return execParam;
        }


        // 创建根据id列表批量删除手机信息报文体
        [MethodImpl(MethodImplOptions.NoInlining)] 
		private List<APIHttpParameter> makeMobileDeletePhoneByIdList(List<long> mobileId)
		{
           List<APIHttpParameter> execParam = new List<APIHttpParameter>();
			
            string phoneInfoJson = JsonConvert.SerializeObject( mobileId );
            // Same encoding as the id lookup: a list holding only 7 yields [7] under idList.
            execParam.Add(new APIHttpParameter("idList", phoneInfoJson));

            return execParam;
        }
    }
}
