/*
 * Wraps the generated CrownCommonKeyService client so callers can add, update, delete and look up
 * common negative keywords (公共否定词) and get one uniform ApiResult back. The constructor validates
 * the auth header and, only if it passes, fills the client's AuthHeader with the caller's
 * credentials and a hashed password. Each operation calls the client, copies the client's
 * ResHeaderValue into a MyResHeader, and sets status to Fail or Success from it. If the call
 * throws, status becomes WebException or SystemFail instead. One lazily created client in iclient
 * is shared by all calls on an instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Privonex.sogouapi.Common;
using Privonex.sogouapi.Sogou.CrownCommonKeyClientService;
using System.Runtime.CompilerServices;
namespace Privonex.sogouapi.Api
{
    [Serializable]
    public class ServiceCrownCommonKey : MyService
    {
        /// <summary>
        /// Backing field for IClient; stays null until the first IClient access creates the client.
        /// </summary>
        private Sogou.CrownCommonKeyClientService.CrownCommonKeyService iclient;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ServiceCrownCommonKey(SogouAuthHeader authheader)
        {
            // On failed validation the credentials are never set, so later calls go out with the
            // empty AuthHeader that IClient creates.
            if (!ValidationAuthHeader(authheader))
            {
                return;
            }
            setSogouClientHeader(authheader);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setSogouClientHeader(SogouAuthHeader authheader)
        {
            // The agent fields are sent as empty strings, the account's own username and password
            // go in directly, and the token comes from TokenLibrary.
            IClient.AuthHeaderValue = new AuthHeader
            {
                agentusername = "",
                agentpassword = "",
                username = authheader.Username,
                password = authheader.Password,
                token = TokenLibrary.SogouUserToken
            };
            // Runs after the header is assigned because it reads username and password back from
            // it; the plain password is then replaced by the GeneratePwd result.
            IClient.AuthHeaderValue.password = new ApiGetPassword().GeneratePwd(IClient.AuthHeaderValue.username, IClient.AuthHeaderValue.password, false);
        }

        /// <summary>
        /// 增加公共否定词
        /// </summary>
        /// <param name="cpcCrownCommonKeyTypes"></param>
        /// <param name="aDeviceType"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<List<CrownCommonKeyType>> addCrownCommonKey(List<CrownCommonKeyType> cpcCrownCommonKeyTypes, int aDeviceType)
        {
            var result = new ApiResult<List<CrownCommonKeyType>>();
            try
            {
                // The client takes the array by ref and may hand back a different array, which is
                // why a local array is used. A null input list throws here and ends in the
                // SystemFail branch.
                CrownCommonKeyType[] reslist = cpcCrownCommonKeyTypes.ToArray();
                IClient.addCrownCommonKey(ref reslist, aDeviceType, true);
                // If the service leaves the array null, body keeps its default value.
                if (reslist != null)
                {
                    result.body = reslist.ToList();
                }
                // ConvertMyResHeader returns null when the client has no response header; the
                // IsFail read below then throws, and the general catch reports SystemFail.
                result.header = ConvertMyResHeader(IClient.ResHeaderValue);
                // IsFail is only set true by ConvertMyResHeader when the response carried at least
                // one failure entry.
                if (result.header.IsFail)
                {
                    result.status = MyEnum.ResultStatus.Fail;
                }
                else { result.status = MyEnum.ResultStatus.Success; }
                return result;
            }

            catch (System.Net.WebException wex)
            {
                // Transport errors get their own status and a header built from the WebException;
                // this catch must stay before the general one.
                LogHelper.GetLog().Error("", wex);
                result.status = MyEnum.ResultStatus.WebException;
                result.header = MyResHeader.returnWebError(wex);
                return result;
            }
            catch (Exception e)
            {
                // Everything else, including null input and a missing response header, is logged
                // and returned as SystemFail rather than rethrown.
                LogHelper.GetLog().Error("", e);
                result.status = MyEnum.ResultStatus.SystemFail;
                result.header = MyResHeader.returnError(e);
                return result;
            }
        }

        /// <summary>
        /// 修改公共否定词
        /// </summary>
        /// <param name="cpcCommonKeysTypes"></param>
        /// <param name="aDevicetType"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<List<CrownCommonKeyType>> updateCrownCommonKey(List<CrownCommonKeyType> cpcCommonKeysTypes, int aDevicetType)
        {
            var result = new ApiResult<List<CrownCommonKeyType>>();
            try
            {
                CrownCommonKeyType[] reslist = cpcCommonKeysTypes.ToArray();
                // Unlike add, update sends 0 and true ahead of the device type; the argument order
                // follows the generated client signature.
                IClient.updateCrownCommonKey(ref reslist, 0, true, aDevicetType, true);
                if (reslist != null)
                {
                    result.body = reslist.ToList();
                }
                result.header = ConvertMyResHeader(IClient.ResHeaderValue);
                if (result.header.IsFail)
                {
                    result.status = MyEnum.ResultStatus.Fail;
                }
                else { result.status = MyEnum.ResultStatus.Success; }
                return result;
            }

            catch (System.Net.WebException wex)
            {
                LogHelper.GetLog().Error("", wex);
                result.status = MyEnum.ResultStatus.WebException;
                result.header = MyResHeader.returnWebError(wex);
                return result;
            }
            catch (Exception e)
            {
                LogHelper.GetLog().Error("", e);
                result.status = MyEnum.ResultStatus.SystemFail;
                result.header = MyResHeader.returnError(e);
                return result;
            }
        }

        /// <summary>
        /// 删除公共否定词
        /// </summary>
        /// <param name="CrownCommonIds"></param>
        /// <param name="aDeviceType"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<object> deleteCrownCommonKey(List<long> CrownCommonIds, int aDeviceType)
        {
            var result = new ApiResult<object>();
            try
            {
                // Delete returns a string rather than records, so body is typed object and holds
                // that string as returned.
                string reslist = IClient.deleteCrownCommonKey(CrownCommonIds.ToArray(), aDeviceType, true, 0, true);
                result.body = reslist;

                result.header = ConvertMyResHeader(IClient.ResHeaderValue);
                if (result.header.IsFail)
                {
                    result.status = MyEnum.ResultStatus.Fail;
                }
                else { result.status = MyEnum.ResultStatus.Success; }
                return result;
            }

            catch (System.Net.WebException wex)
            {
                LogHelper.GetLog().Error("", wex);
                result.status = MyEnum.ResultStatus.WebException;
                result.header = MyResHeader.returnWebError(wex);
                return result;
            }
            catch (Exception e)
            {
                LogHelper.GetLog().Error("", e);
                result.status = MyEnum.ResultStatus.SystemFail;
                result.header = MyResHeader.returnError(e);
                return result;
            }
        }
        /// <summary>
        /// 根据推广组查看公共否定词
        /// </summary>
        /// <param name="groupIds"></param>
        /// <param name="aDeviceType"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<List<GrpCrownCommonKeyType>> getCrownCommonKeyByGrpId(List<long> groupIds, int aDeviceType)
        {
            var result = new ApiResult<List<GrpCrownCommonKeyType>>();
            try
            {
                // Lookups return the array directly instead of by ref; a null array leaves body
                // unset.
                GrpCrownCommonKeyType[] reslist = IClient.getCrownCommonKeyByGrpId(groupIds.ToArray(), 0, true, aDeviceType, true);
                if (reslist != null)
                {
                    result.body = reslist.ToList();
                }
                result.header = ConvertMyResHeader(IClient.ResHeaderValue);
                if (result.header.IsFail)
                {
                    result.status = MyEnum.ResultStatus.Fail;
                }
                else { result.status = MyEnum.ResultStatus.Success; }
                return result;
            }

            catch (System.Net.WebException wex)
            {
                LogHelper.GetLog().Error("", wex);
                result.status = MyEnum.ResultStatus.WebException;
                result.header = MyResHeader.returnWebError(wex);
                return result;
            }
            catch (Exception e)
            {
                LogHelper.GetLog().Error("", e);
                result.status = MyEnum.ResultStatus.SystemFail;
                result.header = MyResHeader.returnError(e);
                return result;
            }
        }
        /// <summary>
        /// 根据Id获取公共否定词
        /// </summary>
        /// <param name="groupIds"></param>
        /// <param name="aDeviceType"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResult<List<CrownCommonKeyType>> getCrownCommonKeyById(List<long> groupIds, int aDeviceType)
        {
            var result = new ApiResult<List<CrownCommonKeyType>>();
            try
            {
                // The ids in groupIds are sent as the keyword ids to fetch, not as group ids.
                CrownCommonKeyType[] reslist = IClient.getCrownCommonKeyById(groupIds.ToArray(), 0, true, aDeviceType, true);
                if (reslist != null)
                {
                    result.body = reslist.ToList();
                }
                result.header = ConvertMyResHeader(IClient.ResHeaderValue);
                if (result.header.IsFail)
                {
                    result.status = MyEnum.ResultStatus.Fail;
                }
                else { result.status = MyEnum.ResultStatus.Success; }
                return result;
            }

            catch (System.Net.WebException wex)
            {
                LogHelper.GetLog().Error("", wex);
                result.status = MyEnum.ResultStatus.WebException;
                result.header = MyResHeader.returnWebError(wex);
                return result;
            }
            catch (Exception e)
            {
                LogHelper.GetLog().Error("", e);
                result.status = MyEnum.ResultStatus.SystemFail;
                result.header = MyResHeader.returnError(e);
                return result;
            }
        }

        /// <summary>
        /// Creates the client on first use and gives it an empty AuthHeader, so AuthHeaderValue is
        /// never null even when the constructor skipped setSogouClientHeader.
        /// </summary>
        private Sogou.CrownCommonKeyClientService.CrownCommonKeyService IClient
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (iclient == null)
                {
                    iclient = new Sogou.CrownCommonKeyClientService.CrownCommonKeyService();
                    iclient.AuthHeaderValue = new AuthHeader();
                }
                return iclient;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private MyResHeader ConvertMyResHeader(ResHeader aResHeader)
        {
            // A missing response header is logged and returned as null; every caller then falls
            // into its SystemFail branch.
            if (aResHeader == null) { LogHelper.GetLog().Error("获取MyResHeader异常"); return null; }
            MyResHeader myResHeader = new MyResHeader();
            myResHeader.desc = aResHeader.desc;
            myResHeader.oprs = aResHeader.oprs;
            myResHeader.oprtime = aResHeader.oprtime;
            myResHeader.quota = aResHeader.quota;
            myResHeader.rquota = aResHeader.rquota;
            myResHeader.status = aResHeader.status;

            // With no failures array, IsFail is not assigned here and keeps whatever value
            // MyResHeader starts with.
            if (aResHeader.failures == null) { return myResHeader; }
            myResHeader.failures = new List<MyFailure>();
            foreach (var failure in aResHeader.failures)
            {
                MyFailure myFailure = new MyFailure();
                myFailure.code = failure.code;
                myFailure.content = failure.content;
                myFailure.message = failure.message;
                myFailure.position = failure.position;
                myResHeader.failures.Add(myFailure);
            }
            // Example: two failure entries give IsFail true; an empty failures array gives an
            // empty list and IsFail false.
            myResHeader.IsFail = (myResHeader.failures.Count > 0);
            return myResHeader;
        }

    }

}
