/*
 * Wraps the SDK's user, soft and account services behind static methods the client calls for
 * permissions, account lists, the Weixin QR link, about data, login and usage records. The three
 * service instances and the QR link cache are built once in the static constructor and shared by
 * every call. GetPermissions, GetAccList, GetWeixinCodeURL, SoftAboutUs and RecordUsing catch
 * exceptions, log them and return a default value; PlatformLogin and GetInnerBaidu let exceptions
 * reach the caller. AsynRecordUsing runs RecordUsing on the thread pool and drops its result.
 */
using System;
using System.Collections.Generic;
using Pro.Common.Log;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyModels.Soft;
using Privonex.MainSDK.V2.MyModels.DetailPermission;
using System.Threading;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.Common;
using Privonex.MainSDK.V2.MyEnums;
using Jw.Common;

namespace Privonex.ExtensionKeyword.Client.Common
{
    public class APIServiceV2
    {
        private static UserService _userServiceV2;
        private static SoftService _softServiceV2;
        private static AccService _accServiceV2;
        /// <summary>
        /// Keyed by user and the two id strings; entries are only added and never removed, so a
        /// link is fetched at most once per key for the life of the process.
        /// </summary>
        static Dictionary<string, getWeixinCodeLinkRsp> _buffWeiXinCode;//缓存每次的请求结果

        static APIServiceV2()
        {
            _userServiceV2 = new UserService();
            _softServiceV2 = new SoftService();
            _accServiceV2 = new AccService();
            _buffWeiXinCode = new Dictionary<string, getWeixinCodeLinkRsp>();
        }
        /// <summary>
        /// 获取权限
        /// </summary>
        public static Result<List<ResPers>> GetPermissions(EProduct eProductType, out ToolExtendKeywordDetails mBidPermission)
        {
            mBidPermission = null;
            // Callers get InfoError back if the service call itself throws, because objResult is
            // only replaced when the call returns.
            Result<List<ResPers>> objResult = new Result<List<ResPers>>() { status = ResutStatus.InfoError };
            try
            {
                GetPers args = new GetPers();
                args.Proids = new EProduct[] { eProductType };
                objResult = _userServiceV2.GetPermissions(args);

                // If body is null or empty this throws, the catch logs it, mBidPermission stays
                // null and the method returns whatever the service returned.
                ResPers mresProduct = objResult.body[0];
                // Details is turned back into text and parsed as JSON into the keyword permission
                // type.
                mBidPermission = Pro.Common.MyJson.Deserialize<ToolExtendKeywordDetails>(mresProduct.Details.ToString());
                return objResult;
            }
            catch (Exception ex)
            {
                CommonLog.ServicesAPI.Print.Error("获取用户权限错误", ex);
            }
            return objResult;

        }
        /// <summary>
        /// 只获取当前产品的账号列表
        /// </summary>
        public static Result<List<ResAccList>> GetAccList(EPlatform ePlatType, EProduct eProType)
        {
            Result<List<ResAccList>> objResult = new Result<List<ResAccList>>() { status = ResutStatus.InfoError };
            try
            {
                AccList mGetPara = new AccList()
                {
                    Plats = new List<EPlatform>() { ePlatType }
                    ,
                    Proid = eProType
                };
                // The request names one platform and one product, so the list holds only accounts
                // for that pair.
                objResult = _userServiceV2.AccList(mGetPara);
                return objResult;
            }
            catch (Exception ex)
            {

                CommonLog.ServicesAPI.Print.Error("获取用户权限错误", ex);
            }
            return objResult;

        }
        /// <summary>
        /// 获取微信二维码URL
        /// </summary>
        public static string GetWeixinCodeURL(EFunCode eFunCode)
        {
            try
            {
                getWeixinCodeLinkReq getPara = new getWeixinCodeLinkReq();
                // AppGlobal.CurrentUser must be set before this runs, otherwise reading Uid throws
                // and the catch returns an empty string.
                getPara.uid = AppGlobal.CurrentUser.Uid;
                getPara.pid = EProduct.ExtensionKeyword;
                getPara.mid = ((int)(EModule.SoftTool)).ToString();
                getPara.fid = ((int)eFunCode).ToString();
                getPara.cid = ApiConfigSet.GetComputerKey();
                getPara.osid = ApiConfigSet.GetOSKey();
                getPara.sv = AppGlobal.ProgramVersion.ToString();

                // Key is the uid and the two id strings, so computer and version do not take
                // part in the cache key.
                string buffKey = getPara.uid + "_" + getPara.mid + getPara.fid;
                // A cached link is returned without a network call, even if computer, OS or
                // version have changed since it was stored.
                if (_buffWeiXinCode.ContainsKey(buffKey))
                {
                    return _buffWeiXinCode[buffKey].url;
                }

                var objResult = _softServiceV2.getWeixinImage(getPara);
                // Only successful responses with a body are cached, so a failure is retried on the
                // next call.
                if (objResult.status == ResutStatus.Success && objResult.body != null)
                {
                    _buffWeiXinCode[buffKey] = objResult.body;
                    return _buffWeiXinCode[buffKey].url;
                }

                // Empty string means no link; callers check for it rather than for null.
                return string.Empty;
            }
            catch (Exception ex)
            {
                CommonLog.ServicesAPI.Print.Error("获取推广账户错误", ex);
            }
            return string.Empty;
        }
        /// <summary>
        /// 查询软件信息
        /// </summary>
        public static List<AboutData> SoftAboutUs()
        {
            List<AboutData> mDatas = new List<AboutData>();
            try
            {
                About getPara = new About();
                getPara.proid = EProduct.ExtensionKeyword;
                var objResult = _softServiceV2.About(getPara);
                // On failure the head's s code is logged and an empty list returned, so callers
                // never get null from this branch.
                if (objResult.status != ResutStatus.Success)
                {
                    CommonLog.ServicesAPI.Print.Error("查询软件信息请求发生错误：" + objResult.head.s);
                    return new List<AboutData>();
                }
                // On success the service's own list is returned as-is, which is null if the body
                // was null.
                return objResult.body;
            }
            catch (Exception ex)
            {
                CommonLog.ServicesAPI.Print.Error("查询软件信息发生错误", ex);
            }
            return mDatas;
        }
        /// <summary>
        /// 登录
        /// </summary>
        public static Result PlatformLogin(ResSessionDescript muserResSession, out MainSDK.V2.MyModels.User.Info muserInfo, out MUserCache mUserCache)
        {
            muserInfo = null;
            mUserCache = null;

            // The session values are set first so that the user info and user cache requests that
            // follow run under them; the out values stay null unless both requests succeed.
            Result objResult = new Result() { status = ResutStatus.InfoError };
            //1.保存登录权限
            ApiConfigSet.SetSessionId(muserResSession.SessionID, muserResSession.Accesstoken);

            //2.获取用户信息
            var objInfo = _userServiceV2.Info();
            if (objInfo.status != ResutStatus.Success)
            {
                // Both failure paths return the same InfoError result with s = 2 and a retry
                // message for display.
                CommonLog.ServicesAPI.Print.Error("验证登录获取用户信息失败：" + objInfo.head.s);
                objResult = new Result { status = ResutStatus.InfoError, head = new ResultHeader() { s = 2, des = "服务器请求超时，请重试" } };
                return objResult;
            }
            //3.获取用户缓存信息
            var objUserCache = _userServiceV2.GetUser();
            if (objUserCache.status != ResutStatus.Success)
            {
                objResult = new Result { status = ResutStatus.InfoError, head = new ResultHeader() { s = 2, des = "服务器请求超时，请重试" } };
                CommonLog.ServicesAPI.Print.Error("验证登录获取用户缓存信息失败：" + objUserCache.head.s);
                return objResult;
            }

            muserInfo = objInfo.body;
            mUserCache = objUserCache.body;
            // On success the result carries only the Success status; its head stays unset.
            objResult.status = ResutStatus.Success;
            return objResult;
        }

        /// <summary>
        /// 异步记录操作行为
        /// </summary>
        public static void AsynRecordUsing(RecordUsing aRecord)
        {
            // The exception is caught inside the work item because an unhandled exception on a
            // pool thread would end the process.
            ThreadPool.QueueUserWorkItem((o) =>
            {
                try
                {
                    APIServiceV2.RecordUsing(aRecord);
                }
                catch (Exception ex)
                {
                    CommonLog.ServicesAPI.Print.Error("异步记录产品信息错误", ex);
                }
            });
        }
        /// <summary>
        /// 记录操作行为
        /// </summary>
        public static Result RecordUsing(RecordUsing aRecord)
        {
            try
            {
                // A new UserService is created for each call instead of the shared instance, so
                // pool threads from AsynRecordUsing do not share one.
                var api = new UserService();
                var objData = api.RecordUsing(aRecord);
                if (objData.status == ResutStatus.Success)
                {
                    return objData;
                }
                else if (objData.status == ResutStatus.Repeat)
                {
                    // A Repeat status is logged with the full response and replaced by a new
                    // Result keeping Repeat but with a "too frequent" message for the user.
                    CommonLog.ServicesAPI.Print.Error("记录行为出现错误：重复请求" +Pro.Common.MyJson.SerializeObject(objData));
                    return new Result() { status = ResutStatus.Repeat, head = new ResultHeader() { des = "当前访问过于频繁，请稍后再试" } };
                }
                else
                {
                    // Any other status is logged with its des text and passed back unchanged.
                    CommonLog.ServicesAPI.Print.Error("记录行为出现错误：" + objData.head.des);
                    return objData;
                }
            }
            catch (Exception ex)
            {
                CommonLog.ServicesAPI.Print.Error("记录行为出现错误：", ex);
                // Exceptions become ServerError with s = 3, so this method itself never throws.
                return new Result() { status = ResutStatus.ServerError, head = new ResultHeader() { des ="服务器请求超时，请重试", s = 3 } };
            }
        }
        /// <summary>
        /// 获取推广账户
        /// </summary>
        public static Result<List<AccInnerBaiduRsp>> GetInnerBaidu(AccInnerBaiduReq postData)
        {
            // No try/catch here: SDK exceptions reach the caller.
            return _accServiceV2.GetInnerBaidu(postData);
        }
    }
}
