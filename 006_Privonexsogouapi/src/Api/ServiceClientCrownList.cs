/*
 * Wraps the CrownListService proxy so that callers get an ApiResult back instead of raw proxy
 * calls and exceptions. The constructor runs the base expiry check and validates the auth header.
 * If the header passes, it fills the proxy's AuthHeader and swaps the password for a generated
 * one. Each public method turns its input list into an array, calls the matching proxy operation
 * and copies any returned array into body. It then converts the proxy's ResHeaderValue into a
 * MyResHeader, whose IsFail picks the Fail or Success status. IClient creates the proxy on first
 * use and reuses it; WebException and all other exceptions are logged and mapped to the
 * WebException and SystemFail statuses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Security;
using log4net;
using Privonex.sogouapi.Common;
using Privonex.sogouapi.Sogou.CrownListClientService;
using ResultStatus = Privonex.sogouapi.MyEnum.ResultStatus;

namespace Privonex.sogouapi.Api
{
    #region[皇冠创意对象]
    /// <summary>
    /// 皇冠创意服务客户端
    /// </summary>
    [Serializable()]
    public class ServiceClientCrownList : MyService
    {
        /// <summary>
        /// 皇冠创意服务接口客户端
        /// </summary>
        private Sogou.CrownListClientService.CrownListService iclient;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="authheader">搜狗授权头</param>
        public ServiceClientCrownList(SogouAuthHeader authheader)
        {
            // chkExpired from the base class runs first, before the auth header is looked at at
            // all.
            chkExpired();

            // A rejected header skips setSogouClientHeader, so no credentials are stored; the
            // first later call then creates the proxy through IClient with a blank AuthHeader.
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
            // The header object has to be assigned first, because GeneratePwd reads the username
            // and plain password back from it. The plain password is then overwritten with
            // GeneratePwd's result.
            ApiGetPassword x = new ApiGetPassword();
            IClient.AuthHeaderValue.password = x.GeneratePwd(IClient.AuthHeaderValue.username, IClient.AuthHeaderValue.password, false);
        }

        /// <summary>
        /// 添加皇冠创意
        /// </summary>
        /// <param name="cpcCrownList">皇冠创意</param>
        /// <param name="aDeviceType">设备号</param>
        /// <returns>皇冠创意对象</returns>
        public ApiResult<List<CrownListType>> addCrownList(List<CrownListType> cpcCrownList, int aDeviceType)
        {
            // The result is built before the try so that every catch can fill in and return the
            // same object; body stays unset unless the service returns an array.
            ApiResult<List<CrownListType>> t = new ApiResult<List<CrownListType>>();

            try
            {
                // The proxy takes an array by ref, so the list is copied here; a null list throws
                // at this point and ends in the general catch as SystemFail.
                CrownListType[] _addCrownList = cpcCrownList.ToArray();
                // After the call, _addCrownList holds whatever array the service wrote back, which
                // may differ from the input or be null.
                IClient.addCrownList(ref _addCrownList, aDeviceType, true);

                if (_addCrownList != null)
                {
                    t.body = _addCrownList.ToList<CrownListType>();
                }

                // ResHeaderValue is read right after the call so the header belongs to this
                // request. If ConvertMyResHeader returns null, the IsFail check below throws and
                // the general catch reports SystemFail.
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
                // WebException is caught before Exception because it derives from it; a transport
                // failure gets its own status and a header built from the web error.
                log.Error(this.strLoseMoney, wex);
                t.status = ResultStatus.WebException;
                t.header = Privonex.sogouapi.Common.MyResHeader.returnWebError(wex);
                return t;
            }
            catch (Exception ex)
            {
                // Any other error, including a throw from the list copy or the header conversion
                // above, replaces the header with one built from the exception.
                log.Error(this.strLoseMoney, ex);
                t.status = ResultStatus.SystemFail;
                t.header = Privonex.sogouapi.Common.MyResHeader.returnError(ex);
                return t;
            }
        }

        /// <summary>
        /// 修改皇冠创意
        /// </summary>
        /// <param name="cpcCrownList">皇冠创意</param>
        /// <param name="aDevicetType">设备号</param>
        /// <returns>皇冠创意对象</returns>
        public ApiResult<List<CrownListType>> updateCrownList(List<CrownListType> cpcCrownList, int aDevicetType)
        {
            ApiResult<List<CrownListType>> t = new ApiResult<List<CrownListType>>();

            try
            {
                CrownListType[] _updateCrownList = cpcCrownList.ToArray();
                // The literals 0 and true are passed unchanged with the device type; as in
                // addCrownList, the array written back replaces the input copy.
                IClient.updateCrownList(ref _updateCrownList, 0, true, aDevicetType, true);

                if (_updateCrownList != null)
                {
                    t.body = _updateCrownList.ToList<CrownListType>();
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
        /// <param name="CrownListIds">皇冠创意编号列表</param>
        /// <param name="aDeviceType">设备类型编号</param>
        /// <returns>MyResHeader</returns>
        public ApiResult<object> deleteCrownList(List<long> CrownListIds, int aDeviceType)
        {
            ApiResult<object> t = new ApiResult<object>();

            try
            {
                // Delete returns a string rather than the removed items, and that string becomes
                // body as it is, even when null.
                string _resHeader = IClient.deleteCrownList(CrownListIds.ToArray(), aDeviceType, true, 0, true);
                t.body = _resHeader;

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
        /// 根据推广计划ID获取该推广计划下皇冠创意
        /// </summary>
        /// <param name="groupIds">推广计划Id列表</param>
        /// <param name="aDeviceType">设备类型编号</param>
        /// <returns>皇冠创意列表</returns>
        public ApiResult<List<GrpCrownListType>> getCrownListByGrpId(List<long> groupIds, int aDeviceType)
        {
            ApiResult<List<GrpCrownListType>> t = new ApiResult<List<GrpCrownListType>>();

            try
            {
                // An empty id list is still sent to the service; a null reply leaves body unset
                // while the header alone decides the status.
                GrpCrownListType[] _body
                    = IClient.getCrownListByGrpId(groupIds.ToArray(), 0, true, aDeviceType, true);

                if (_body != null)
                {
                    t.body = _body.ToList<GrpCrownListType>();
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
        /// <param name="groupIds">皇冠创意ID列表</param>
        /// <param name="aDeviceType">设备类型编号</param>
        /// <returns>皇冠创意列表</returns>
        public ApiResult<List<CrownListType>> getCrownListById(List<long> groupIds, int aDeviceType)
        {
            ApiResult<List<CrownListType>> t = new ApiResult<List<CrownListType>>();

            try
            {
                // Same flow as getCrownListByGrpId, but the proxy returns CrownListType items
                // rather than GrpCrownListType.
                CrownListType[] _body = IClient.getCrownListById(groupIds.ToArray(), 0, true, aDeviceType, true);

                if (_body != null)
                {
                    t.body = _body.ToList<CrownListType>();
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
        /// 皇冠创意接口客户端
        /// </summary>
        private Sogou.CrownListClientService.CrownListService IClient
        {
            get
            {
                //动态初始化
                if (iclient == null)
                {
                    // Created once and kept in iclient, so every method on this instance shares
                    // one proxy and reads its ResHeaderValue after its own call.
                    iclient = new Sogou.CrownListClientService.CrownListService();

                    //初始化认证头
                    iclient.AuthHeaderValue = new AuthHeader();
                }

                // The blank AuthHeader set on creation keeps AuthHeaderValue non-null, so
                // setSogouClientHeader can replace it and the calls can send it.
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
            // A missing header is logged and returned as null; every caller dereferences the
            // result, so this path ends in that caller's general catch.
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
            // failures is rebuilt only when the service sent an array; otherwise failures and
            // IsFail keep MyResHeader's defaults.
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
                // IsFail depends only on the failure count, whatever status says: two failures
                // give true, an empty array gives false.
                myResHeaderValue.IsFail = (myResHeaderValue.failures.Count > 0);
            }
            return myResHeaderValue;
        }
    }
    #endregion
}
