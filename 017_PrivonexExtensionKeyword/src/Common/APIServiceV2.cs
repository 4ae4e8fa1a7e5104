/*
 * Static helpers wrap the SDK's user, software and account services for permissions, VIP info,
 * account lists, a WeChat QR-code link, about-us data, login, usage recording and switching
 * between linked users. Three service instances are created once and reused; RecordUsing alone
 * builds its own UserService. Most helpers start from a failure result, swap in the service reply
 * and catch exceptions, so callers get a failure value or an empty result instead of an exception.
 * PlatformLogin stores the session id and access token before its own Info and GetUser calls, and
 * WeChat links are kept in a static dictionary for the life of the process.
 */
using Pro.Common;
using Pro.Common.Log;
using System;
using System.Collections.Generic;
using log4net;
using System.Threading;
using Jw.Common;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.Common;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyModels.DetailPermission;
using Privonex.MainSDK.V2.MyModels.Soft;
using Privonex.MainSDK.V2.MyModels.User;
using MyJson = Pro.Common.MyJson;

namespace Privonex.ExtensionKeyword.Common
{
    /// <summary>
    /// API服务V2
    /// </summary>
    public class APIServiceV2
    {
        #region Api服务
        /// <summary>
        /// Created once when the class is first used and shared by every static helper below except
        /// RecordUsing.
        /// </summary>
        private static UserService userService = new UserService();
        private static SoftService softService = new SoftService();
        private static AccService accService = new AccService();
        #endregion

        #region 缓存
        /// <summary>
        /// 微信二维码缓存
        /// </summary>
        static Dictionary<string, Privonex.MainSDK.V2.MyModels.Soft.getWeixinCodeLinkRsp> _dicSoftGetWeixinCode = new Dictionary<string, Privonex.MainSDK.V2.MyModels.Soft.getWeixinCodeLinkRsp>();
        #endregion

        /// <summary>
        /// 获取权限
        /// </summary>
        /// <param name="eProductType">产品型号</param>
        /// <param name="mBidPermission">权限详情</param>
        /// <returns></returns>
        public static Result<List<ResPers>> GetPermissions(EProduct eProductType, out ToolExtendKeywordDetails mBidPermission)
        {
            // Assigned before the try so the out value is null whenever the call fails or throws.
            mBidPermission = null;
            // Returned as is only if the service call itself throws before it replaces this value.
            Result<List<ResPers>> response = new Result<List<ResPers>>() { status = ResutStatus.SystemFailure };

            try
            {
                GetPers reqData = new GetPers() { Proids = new EProduct[] { eProductType } };

                response = userService.GetPermissions(reqData);

                // The first body entry is read without checking status; a null or empty body
                // throws, and the catch then returns the reply already received, with
                // mBidPermission still null.
                ResPers resData = response.body[0];
                // Details is turned into a string and parsed as JSON; a parse failure also ends in
                // the catch, leaving mBidPermission null while the service reply is returned.
                mBidPermission = MyJson.Deserialize<ToolExtendKeywordDetails>(resData.Details.ToString());

                return response;
            }
            catch (Exception ex)
            {
                CommonLog.ServicesAPI.Print.Error("GetPermissions exception MSG =", ex);
                return response;
            }
        }


        /// <summary>
        /// 获取Vip信息
        /// </summary>
        /// <param name="oVipInfo">用户Vip信息(失败返回null)</param>
        /// <param name="oError">失败返回:错误信息</param>
        /// <returns>成功(true)/失败(false,error)</returns>
        public static bool GetVipInfo(out ResPers oVipInfo, out string oError)
        {
            oVipInfo = null;
            // Set up front so the exception path and an empty Success body both report this
            // default message.
            oError = "获取权限失败";

            try
            {
                // Always asks for EProduct.Levy permissions, whatever product the caller works
                // with.
                var response = userService.GetPermissions(new GetPers() { Proids = new EProduct[] { EProduct.Levy } });

                // Success needs all three checks; a Success status with an empty body falls through to
                // the generic server-error message.
                if (response.status == ResutStatus.Success && response.body != null && response.body.Count > 0)
                {
                    oVipInfo = response.body[0];
                    return true;
                }
                else if (response.status == ResutStatus.Unauth)
                {
                    // An unauthorized reply is mapped to a re-login message without being logged.
                    oError = "你已在其他地方登录该账号，请重新登录！";
                    return false;
                }

                // head is assumed non-null on any non-Success status; a null head throws and ends in
                // the catch block with the default message.
                oError = string.Format("远程服务器返回错误(s = {0})，请稍后再试！", response.head.s);
                MyLog.Common.Print.Error("远程服务器返回错误 desc = " + response.head.des);
                return false;
            }
            catch (Exception ex)
            {
                // oError keeps the default message set at the top.
                MyLog.Common.Print.Error("获取权限异常!", ex);
                return false;
            }
        }


        /// <summary>
        /// 获取账户列表
        /// </summary>
        /// <param name="ePlatTypes">平台类型</param>
        /// <param name="eProType">产品类型</param>
        /// <returns></returns>
        public static Result<List<ResAccList>> GetAccList(List<EPlatform> ePlatTypes, EProduct eProType)
        {
            // Returned only when the service call throws before assigning response.
            Result<List<ResAccList>> response = new Result<List<ResAccList>>() { status = ResutStatus.SystemFailure };

            try
            {
                var args = new Privonex.MainSDK.V2.MyModels.User.AccList()
                {
                    Plats = ePlatTypes,
                    Proid = eProType
                };

                response = userService.AccList(args);

                // Failures return early, before the Sogou remapping below, so they reach the
                // caller unmodified.
                if (response.status != ResutStatus.Success)
                {
                    CommonLog.ServicesAPI.Print.Error("获取账户列表系统返回 = " + response.head.s.ToString());
                    return response;
                }

                if (response.body != null)
                {
                    //360和搜狗SDK sdk账户获取时候统一划归360进行接口调用
                    foreach (var acc in response.body)
                    {
                        // Entries are changed in place: an account reported with Plat Sogou comes
                        // back as S360, so a successful list never contains Sogou.
                        if (acc.Plat == EPlatform.Sogou)
                        {
                            acc.Plat = EPlatform.S360;
                        }
                    }
                }

                return response;
            }
            catch (Exception ex)
            {
                // Logged under the GetPermissions label, so log entries from this method read like
                // those of GetPermissions.
                CommonLog.ServicesAPI.Print.Error("GetPermissions exception MSG =", ex);
                return response;
            }
        }


        /// <summary>
        /// 获取微信二维码URL
        /// </summary>
        /// <param name="eFunCode">功能类型</param>
        /// <returns></returns>
        public static string GetWeixinCodeURL(EFunCode eFunCode)
        {
            try
            {
                var postData = new getWeixinCodeLinkReq();
                // Needs AppGlobal.CurrentUser to be set; a null user throws and the method returns
                // an empty string.
                postData.uid = AppGlobal.CurrentUser.Uid;
                postData.pid = EProduct.AutoWebPlus;
                // Module and function enums are sent as their numeric values in decimal text, e.g.
                // an enum value of 5 becomes "5".
                postData.mid = ((long)EModule.WorkRemind).ToString();
                postData.fid = ((long)eFunCode).ToString();
                postData.cid = ApiConfigSet.GetComputerKey();
                postData.osid = ApiConfigSet.GetOSKey();
                postData.sv = AppGlobal.ProgramVersion.ToString();

                // The cache key joins the user id with module and function ids as plain strings,
                // so it ignores machine and version.
                // Different id pairs can also join to the same text, for example "1"+"23" and
                // "12"+"3".
                string lKey = postData.uid + "_" + postData.mid + postData.fid;

                //检查微信缓存
                if (_dicSoftGetWeixinCode.ContainsKey(lKey))
                {
                    // A cache hit returns without any network call; the private dictionary is only
                    // ever added to, so a link stays for the life of the process.
                    return _dicSoftGetWeixinCode[lKey].url;
                }

                var response = softService.getWeixinImage(postData);

                // Only successful replies with a body are cached, so a failed request is tried
                // again on the next call.
                if (response.status == ResutStatus.Success && response.body != null)
                {
                    //微信二维码
                    _dicSoftGetWeixinCode[lKey] = response.body;

                    return _dicSoftGetWeixinCode[lKey].url;
                }

                // An empty string is the single failure signal, used both here and in the catch.
                return string.Empty;
            }
            catch (Exception ex)
            {
                CommonLog.ServicesAPI.Print.Error("GetWeixinCodeURL exception MSG =", ex);
                return string.Empty;
            }
        }


        /// <summary>
        /// 关于我们
        /// </summary>
        /// <returns>返回值（new List<AboutData>() : 异常中断返回【长度为0的列表】)</returns>
        public static List<Privonex.MainSDK.V2.MyModels.Soft.AboutData> SoftAboutUs()
        {
            // Used only on the exception path; the non-Success branch builds its own empty list.
            var lConvert = new List<Privonex.MainSDK.V2.MyModels.Soft.AboutData>();
            try
            {
                Privonex.MainSDK.V2.MyModels.Soft.About postData = new Privonex.MainSDK.V2.MyModels.Soft.About();
                postData.proid = EProduct.AutoWebPlus;
                // The request carries only the product id, fixed to AutoWebPlus.
                var response = softService.About(postData);
                // A non-Success status gives an empty list, but a Success status returns body as is, which
                // may be null if the server sent none.
                if (response.status != ResutStatus.Success)
                {
                    CommonLog.ServicesAPI.Print.Error("列表中断返回:" + response.head.s.ToString());
                    return new List<Privonex.MainSDK.V2.MyModels.Soft.AboutData>();
                }
                return response.body;
            }
            catch (Exception ex)
            {
                CommonLog.ServicesAPI.Print.Error("关于我们异常中断", ex);
                return lConvert;
            }
        }


        /// <summary>
        /// 平台用户登陆
        /// </summary>
        /// <param name="muserResSession">用户验证结果</param>
        /// <param name="muserInfo">用户详细信息</param>
        /// <param name="mUserCache">用户账户列表</param>
        /// <returns></returns>
        public static Result PlatformLogin(ResSessionDescript muserResSession, out Info muserInfo, out Privonex.MainSDK.V2.MyModels.User.MUserCache mUserCache)
        {
            muserInfo = null;
            mUserCache = null;
            Result ret = new Result()
            {
                status = ResutStatus.SystemFailure
            };
            // The session id and token are set before Info and GetUser so those calls run under
            // this session; there is no try here, so exceptions reach the caller.
            ApiConfigSet.SetSessionId(muserResSession.SessionID, muserResSession.Accesstoken);

            var infoRes = userService.Info();
            if (infoRes.status != ResutStatus.Success)
            {
                CommonLog.ServicesAPI.Print.Error("获取账户信息系统返回 = " + infoRes.head.s.ToString());
                ret.status = ResutStatus.SystemFailure;
                // Any failure is reported as s = 2 with a busy-network message, and the service's
                // own status is not passed on.
                ret.head = new ResultHeader()
                {
                    s = 2,
                    des = "网络繁忙"
                };
                return ret;
            }

            // Runs only after Info succeeded; GetUser supplies the user cache with its account
            // list.
            var userCacheRes = userService.GetUser();
            if (userCacheRes.status != ResutStatus.Success)
            {
                ret.status = ResutStatus.SystemFailure;
                ret.head = new ResultHeader()
                {
                    s = 2,
                    des = "网络繁忙"
                };
                CommonLog.ServicesAPI.Print.Error("获取账户详情系统返回 = " + userCacheRes.head.s.ToString());
                return ret;
            }

            // Both out values are filled only when both calls succeeded; on any failure they stay
            // null.
            muserInfo = infoRes.body;
            mUserCache = userCacheRes.body;
            ret.status = ResutStatus.Success;
            return ret;
        }

        /// <summary>
        /// 异步系统调用记录
        /// </summary>
        /// <param name="aRecord"></param>
        public static void AsynRecordUsing(RecordUsing aRecord)
        {
            // Fire and forget: the Result of RecordUsing is discarded, and the catch keeps an
            // exception on the pool thread from ending the process.
            ThreadPool.QueueUserWorkItem(o =>
            {
                try
                {
                    APIServiceV2.RecordUsing(aRecord);
                }
                catch (Exception ex)
                {
                    CommonLog.ServicesAPI.Print.Error("AsynRecordUsing", ex);
                }
            });
        }

        /// <summary>
        /// 系统调用记录
        /// </summary>
        /// <param name="aRecord"></param>
        public static Result RecordUsing(RecordUsing aRecord)
        {
            try
            {
                // A fresh UserService is built on each call instead of using the shared instance,
                // which suits calls queued from pool threads.
                var response = new UserService().RecordUsing(aRecord);
                if (response.status == ResutStatus.Success)
                {
                    return response;
                }
                else if (response.status == ResutStatus.Unauth)
                {
                    CommonLog.ServicesAPI.Print.Error("RecordUsing returnData=" + MyJson.SerializeObject(response));
                    // An unaccepted token is rewritten with a re-login message; head.s is left at its default.
                    return new Result()
                    {
                        status = ResutStatus.Unauth,
                        head = new ResultHeader()
                        {
                            des = "你已在其他地方登录该账号，请重新登录！"
                        }
                    };
                }
                // Any other status is logged with its description and returned unchanged; a null
                // head throws here and ends in the WebFailure result below.
                CommonLog.ServicesAPI.Print.Error("RecordUsing" + response.head.des);
                return response;
            }
            catch (Exception ex)
            {
                CommonLog.ServicesAPI.Print.Error("RecordUsing", ex);
                // Exceptions become WebFailure with s = 3, which tells them apart from the s = 2
                // busy results used elsewhere.
                return new Result()
                {
                    status = ResutStatus.WebFailure,
                    head = new ResultHeader()
                    {
                        des = "网络繁忙",
                        s = 3
                    }
                };
            }
        }

        /// <summary>
        /// A plain pass-through with no try/catch or status check, so exceptions and failures reach
        /// the caller directly.
        /// </summary>
        public static Result<List<AccInnerBaiduRsp>> GetInnerBaidu(AccInnerBaiduReq postData)
        {
            return accService.GetInnerBaidu(postData);
        }

        /// <summary>
        /// 用户账户拉去逻辑,这里使用的就是MUserCacheItem 通过UserSDKId去换取另一个账户的的信息，刷新
        /// </summary>
        /// <param name="selectedUserId"></param>
        /// <returns></returns>
        public static Result ChangeUserIdentity(long selectedUserId, out MUserCache mUser, out Info userInfo)
        {
            mUser = null;
            userInfo = null;

            Result result = new Result()
            {
                status = ResutStatus.SystemFailure
            };

            // Non-positive ids and ids missing from the current user's list return SystemFailure with a
            // null head, so callers reading head.des must handle null.
            if (selectedUserId <= 0)
            {
                return result;
            }

            // Only users in the current user's Users list can be selected; Find returns the first
            // entry whose Uid matches.
            var itemVip = AppGlobal.CurrentUser.Users.Find(item => item.Uid == selectedUserId);
            if (itemVip == null)
            {
                return result;
            }

            // The switch is requested with the selected entry's Agid and Uid; GetUser and Info run
            // only after it is accepted, so both are read after the switch.
            var setUserRes = userService.SetUser(new SetUser()
            {
                Agid = itemVip.Agid,
                Uid = itemVip.Uid
            });
            if (setUserRes.status != ResutStatus.Success)
            {
                // Unlike PlatformLogin, the failing call's own status is passed on, with a fixed s
                // = 2 busy message in head.
                result.status = setUserRes.status;
                result.head = new ResultHeader()
                {
                    s = 2,
                    des = ("网络繁忙")
                };
                CommonLog.ServicesAPI.Print.Error("设置账户信息系统返回 = " + setUserRes.head.s.ToString());
                return result;
            }

            var userCacheRes = userService.GetUser();
            if (userCacheRes.status != ResutStatus.Success)
            {
                result.status = userCacheRes.status;
                result.head = new ResultHeader()
                {
                    s = 2,
                    des = ("网络繁忙")
                };
                CommonLog.ServicesAPI.Print.Error("获取账户详情系统返回 = " + userCacheRes.head.s.ToString());
                return result;
            }

            // Info comes after GetUser here, the reverse of PlatformLogin; a failure at either
            // step leaves both out values null.
            var infoRes = userService.Info();
            if (infoRes.status != ResutStatus.Success)
            {
                result.status = infoRes.status;
                result.head = new ResultHeader()
                {
                    s = 2,
                    des = ("网络繁忙")
                };
                CommonLog.ServicesAPI.Print.Error("获取账户信息系统返回 = " + infoRes.head.s.ToString());
                return result;
            }

            userInfo = infoRes.body;
            mUser = userCacheRes.body;
            // Mobile is copied from the current user over whatever GetUser returned; a null body
            // here throws, since this method has no try.
            mUser.Mobile = AppGlobal.CurrentUser.Mobile;
            result.status = ResutStatus.Success;

            return result;
        }
    }
}
