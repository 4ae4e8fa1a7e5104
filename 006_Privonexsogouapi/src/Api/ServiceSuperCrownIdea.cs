/*
 * Wraps the SuperCrownService proxy in the same way the crown-list client does, returning an
 * ApiResult with a status, a converted header and, where the service sends one, a body.
 * Construction checks expiry, validates the auth header and, on success, stores the credentials
 * with a generated password on the lazily created proxy. Each method copies its id or item list to
 * an array, makes one proxy call and wraps any returned array as a list. It then reads
 * ResHeaderValue, converts it through ConvertMyResHeader and sets Fail or Success from IsFail.
 * Transport errors and all other exceptions are logged and reported as the WebException and
 * SystemFail statuses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Security;
using log4net;
using Privonex.sogouapi.Common;
using Privonex.sogouapi.Sogou.SuperCrownIdeaClientService;
using ResultStatus = Privonex.sogouapi.MyEnum.ResultStatus;

namespace Privonex.sogouapi.Api
{
    /// <summary>
    /// 皇冠创意API
    /// </summary>
    [Serializable()]
    public class ServiceSuperCrownIdea : MyService
    {
        /// <summary>
        /// 皇冠创意创意服务接口客户端
        /// </summary>
        private Sogou.SuperCrownIdeaClientService.SuperCrownService iclient;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="authheader">搜狗授权头</param>
        public ServiceSuperCrownIdea(SogouAuthHeader authheader)
        {
            // The base expiry check runs before the header is validated, in the same order as the
            // other service clients.
            chkExpired();

            // When validation fails the constructor returns early, leaving the proxy to be created
            // later by IClient with only an empty AuthHeader.
            if (false == ValidationAuthHeader(authheader))
                return;

            // 初始化认证头
            setSogouClientHeader(authheader);
        }

        /// <summary>
        /// 初始化设置搜狗客户端授权头
        /// </summary>
        /// <param name="authheader">搜狗授权头</param>
        private void setSogouClientHeader(SogouAuthHeader authheader)
        {
            // 初始化认证头
            IClient.AuthHeaderValue = new AuthHeader
            {
                agentusername = "",
                agentpassword = "",
                username = authheader.Username,
                password = authheader.Password,
                token = TokenLibrary.SogouUserToken,
            };
            // GeneratePwd reads the username and password from the header just assigned, so that
            // assignment must come first; the stored plain password is then replaced with the
            // generated value.
            ApiGetPassword x = new ApiGetPassword();
            IClient.AuthHeaderValue.password = x.GeneratePwd(IClient.AuthHeaderValue.username, IClient.AuthHeaderValue.password, false);
        }

        /// <summary>
        /// 添加皇冠创意
        /// </summary>
        /// <param name="cpcSuperCrownType">皇冠创意</param>
        /// <param name="aDeviceType">设备类型编号</param>
        /// <returns>皇冠创意</returns>
        public ApiResult<List<CpcSuperCrownType>> addSuperCrown(List<CpcSuperCrownType> cpcSuperCrownType, int aDeviceType)
        {
            // The result object exists before the try so that each catch can set the status and
            // header on it and return it.
            ApiResult<List<CpcSuperCrownType>> t = new ApiResult<List<CpcSuperCrownType>>();

            try
            {
                // The list is copied because the proxy updates the array through ref; a null list
                // throws here and is reported as SystemFail.
                CpcSuperCrownType[] _body = cpcSuperCrownType.ToArray();
                // After this call _body refers to the array the service sent back, which is what
                // ends up in body.
                IClient.addSuperCrown(ref _body);
                if (_body != null)
                {
                    t.body = _body.ToList<CpcSuperCrownType>();
                }

                // The header is taken from the proxy immediately after the call; a null header
                // makes the IsFail check throw, which the general catch turns into SystemFail.
                t.header = ConvertMyResHeader(IClient.ResHeaderValue);
                if (t.header.IsFail)
                {
                    t.status = ResultStatus.Fail;
                }
                else
                {
                    t.status = ResultStatus.Success;
                }
                return t;
            }
            catch (WebException wex)
            {
                // This catch must come before the Exception catch because WebException is a
                // subclass; it builds the header from the web error instead of a generic one.
                log.Error(this.strLoseMoney, wex);
                t.status = ResultStatus.WebException;
                t.header = Privonex.sogouapi.Common.MyResHeader.returnWebError(wex);
                return t;
            }
            catch (Exception ex)
            {
                // All other failures, including throws from the list copy or the header
                // conversion, are logged and turned into a SystemFail header.
                log.Error(this.strLoseMoney, ex);
                t.status = ResultStatus.SystemFail;
                t.header = Privonex.sogouapi.Common.MyResHeader.returnError(ex);
                return t;
            }
        }

        /// <summary>
        /// 修改皇冠创意基本信息
        /// </summary>
        /// <param name="cpcCrownType">皇冠创意</param>
        /// <returns>皇冠创意列表</returns>
        public ApiResult<List<CpcSuperCrownType>> updateSuperCrownIdea(List<CpcSuperCrownType> cpcCrownType)
        {
            ApiResult<List<CpcSuperCrownType>> t = new ApiResult<List<CpcSuperCrownType>>();

            try
            {
                CpcSuperCrownType[] _body = cpcCrownType.ToArray();
                // Only the array and the literals 0 and true are passed; the array written back
                // becomes the returned body.
                IClient.updateSuperCrown(ref _body, 0, true);
                if (_body != null)
                {
                    t.body = _body.ToList<CpcSuperCrownType>();
                }

                t.header = ConvertMyResHeader(IClient.ResHeaderValue);
                if (t.header.IsFail)
                {
                    t.status = ResultStatus.Fail;
                }
                else
                {
                    t.status = ResultStatus.Success;
                }
                return t;
            }
            catch (WebException wex)
            {
                log.Error(this.strLoseMoney, wex);
                t.status = ResultStatus.WebException;
                t.header = Privonex.sogouapi.Common.MyResHeader.returnWebError(wex);
                return t;
            }
            catch (Exception ex)
            {
                log.Error(this.strLoseMoney, ex);
                t.status = ResultStatus.SystemFail;
                t.header = Privonex.sogouapi.Common.MyResHeader.returnError(ex);
                return t;
            }
        }

        /// <summary>
        /// 删除皇冠创意
        /// </summary>
        /// <param name="SuperCrownType">皇冠创意编号列表</param>
        /// <param name="aDeviceType">设备类型编号</param>
        /// <returns>皇冠创意列表</returns>
        public ApiResult<object> deleteSuperCrown(List<long> SuperCrownType, int aDeviceType)
        {
            ApiResult<object> t = new ApiResult<object>();

            try
            {
                // The service replies with a string, not with the deleted items, so body carries
                // that string unchanged, null included.
                string _body = IClient.deleteSuperCrown(SuperCrownType.ToArray(), 0, true);
                t.body = _body;

                t.header = ConvertMyResHeader(IClient.ResHeaderValue);
                if (t.header.IsFail)
                {
                    t.status = ResultStatus.Fail;
                }
                else
                {
                    t.status = ResultStatus.Success;
                }
                return t;
            }
            catch (WebException wex)
            {
                log.Error(this.strLoseMoney, wex);
                t.status = ResultStatus.WebException;
                t.header = Privonex.sogouapi.Common.MyResHeader.returnWebError(wex);
                return t;
            }
            catch (Exception ex)
            {
                log.Error(this.strLoseMoney, ex);
                t.status = ResultStatus.SystemFail;
                t.header = Privonex.sogouapi.Common.MyResHeader.returnError(ex);
                return t;
            }
        }

        /// <summary>
        /// 根据推广计划ID查询皇冠创意
        /// </summary>
        /// <param name="groupIds">推广计划id列表</param>
        /// <param name="aDeviceType">设备类型编号</param>
        /// <returns>皇冠创意列表</returns>
        public ApiResult<List<CpcGrpSuperCrownType>> getSuperCrownByCpcGrpId(List<long> groupIds, int aDeviceType)
        {
            ApiResult<List<CpcGrpSuperCrownType>> t = new ApiResult<List<CpcGrpSuperCrownType>>();

            try
            {
                // An empty id list is still sent; when the service returns null, body stays unset
                // and the status comes from the header alone.
                CpcGrpSuperCrownType[] _body = IClient.getSuperCrownByCpcGrpId(groupIds.ToArray(), 0, true, aDeviceType, true);

                if (_body != null)
                {
                    t.body = _body.ToList<CpcGrpSuperCrownType>();
                }

                t.header = ConvertMyResHeader(IClient.ResHeaderValue);
                if (t.header.IsFail)
                {
                    t.status = ResultStatus.Fail;
                }
                else
                {
                    t.status = ResultStatus.Success;
                }
                return t;
            }
            catch (WebException wex)
            {
                log.Error(this.strLoseMoney, wex);
                t.status = ResultStatus.WebException;
                t.header = Privonex.sogouapi.Common.MyResHeader.returnWebError(wex);
                return t;
            }
            catch (Exception ex)
            {
                log.Error(this.strLoseMoney, ex);
                t.status = ResultStatus.SystemFail;
                t.header = Privonex.sogouapi.Common.MyResHeader.returnError(ex);
                return t;
            }
        }

        /// <summary>
        /// 根据皇冠创意ID查询皇冠创意
        /// </summary>
        /// <param name="superCrownIdeaIds">皇冠创意id列表</param>
        /// <param name="aDeviceType">设备类型编号</param>
        /// <returns>皇冠创意列表</returns>
        public ApiResult<List<CpcSuperCrownType>> getSuperCrownByScId(List<long> superCrownIdeaIds, int aDeviceType)
        {
            ApiResult<List<CpcSuperCrownType>> t = new ApiResult<List<CpcSuperCrownType>>();

            try
            {
                // Only the ids and the literals 0 and true reach the proxy.
                CpcSuperCrownType[] _body = IClient.getSuperCrownByScId(superCrownIdeaIds.ToArray(), 0, true);

                if (_body != null)
                {
                    t.body = _body.ToList<CpcSuperCrownType>();
                }

                t.header = ConvertMyResHeader(IClient.ResHeaderValue);
                if (t.header.IsFail)
                {
                    t.status = ResultStatus.Fail;
                }
                else
                {
                    t.status = ResultStatus.Success;
                }
                return t;
            }
            catch (WebException wex)
            {
                log.Error(this.strLoseMoney, wex);
                t.status = ResultStatus.WebException;
                t.header = Privonex.sogouapi.Common.MyResHeader.returnWebError(wex);
                return t;
            }
            catch (Exception ex)
            {
                log.Error(this.strLoseMoney, ex);
                t.status = ResultStatus.SystemFail;
                t.header = Privonex.sogouapi.Common.MyResHeader.returnError(ex);
                return t;
            }
        }

        #region 属性
        /// <summary>
        /// 皇冠创意创意接口客户端
        /// </summary>
        private Sogou.SuperCrownIdeaClientService.SuperCrownService IClient
        {
            get
            {
                //动态初始化
                if (iclient == null)
                {
                    // Created once per instance and stored in iclient, so every method shares this
                    // proxy and reads its ResHeaderValue after its own call.
                    iclient = new Sogou.SuperCrownIdeaClientService.SuperCrownService();

                    //初始化认证头
                    iclient.AuthHeaderValue = new AuthHeader();
                }

                // The empty AuthHeader from first creation stays in place until
                // setSogouClientHeader replaces it.
                return iclient;
            }
        }
        #endregion
        /// <summary>
        /// 转换返回头部信息
        /// </summary>
        /// <param name="aResHeader">原始响应头</param>
        /// <returns>转换定义类型后响应头</returns>
        private MyResHeader ConvertMyResHeader(ResHeader aResHeader)
        {
            // With no header from the service this logs and returns null, and the caller's IsFail
            // check then falls into its general catch.
            if (aResHeader == null)
            {
                log.Error(this.strLoadError);
                return null;
            }

            MyResHeader myResHeaderValue = new MyResHeader();
            myResHeaderValue.desc = aResHeader.desc;
            myResHeaderValue.oprs = aResHeader.oprs;
            myResHeaderValue.oprtime = aResHeader.oprtime;
            myResHeaderValue.quota = aResHeader.quota;
            myResHeaderValue.rquota = aResHeader.rquota;
            myResHeaderValue.status = aResHeader.status;
            // The failures list and IsFail are set only when the service sent a failures array;
            // otherwise both keep MyResHeader's defaults.
            if (aResHeader.failures != null)
            {
                myResHeaderValue.failures = new List<Common.MyFailure>();
                foreach (Failure fail in aResHeader.failures)
                {
                    MyFailure myFail = new MyFailure();
                    myFail.code = fail.code;
                    myFail.content = fail.content;
                    myFail.message = fail.message;
                    myFail.position = fail.position;
                    myResHeaderValue.failures.Add(myFail);
                }
                // IsFail comes from the failure count alone, whatever status says: three failures
                // give true, an empty array gives false.
                myResHeaderValue.IsFail = (myResHeaderValue.failures.Count > 0);
            }
            return myResHeaderValue;
        }
    }
}
