using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Privonex.Platform.Client;
using MainSDK = Privonex.MainSDK;
using MainApi = Privonex.MainSDK.V2.Api;
using MainModels = Privonex.MainSDK.V2.MyModels;
using Pro.Common;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyModels.Soft;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.Common;
using System.IO;
using Jw.Common;
using MyJson = Pro.Common.MyJson;
using EProduct = Jw.Common.EProduct;
using EPlatform = Jw.Common.EPlatform;
namespace Privonex.Platform.Client.Manager
{
    /// <summary>
    /// 服务器管理类
    /// </summary>
    public class ServiceManager
    {
        #region 核心方法
        #region 操作删除账户并返回提示Json信息
        /// <summary>
        /// Forwards the delete model to UserService and hands back the service Result unchanged
        /// when it succeeds or fails in an ordinary way. Only the Unauth status is swapped for a
        /// fresh Result that carries Unauth and the product-not-registered text, so callers see
        /// that text instead of the head the server sent. An exception becomes a SystemFailure
        /// result, so callers must branch on status rather than catch anything.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Result AccDelete(AccDelete modelId)
        {
            try
            {
                // A new UserService is created for every call; no service instance is kept or
                // shared between the methods of this class.
                var accDeleteRes = new MainApi.UserService().AccDelete(modelId);
                if (accDeleteRes.status == ResutStatus.Success)
                {
                    return accDeleteRes;
                }
                // The full Unauth response is serialized into the error log before it is replaced,
                // so the server's original head survives only in the log.
                if (accDeleteRes.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Unauth)
                {

                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.AccDelete:" + MyJson.SerializeObject(accDeleteRes));
                    return new Result()
                    {
                        status = Privonex.MainSDK.V2.MyEnums.ResutStatus.Unauth,
                        head = new ResultHeader()
                        {
                            des = "产品未注册"
                        }
                    };
                }
                // Every other non-success status ends here: head.des is logged and the original
                // result, with its own status and head, goes back to the caller. If head were
                // null, reading des would throw and the catch below would return a SystemFailure
                // result instead.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.AccDelete:失败" + accDeleteRes.head.des);
                return accDeleteRes;


            }
            catch (Exception ex)
            {
                // The exception and its stack go to the log; the caller gets only the generic
                // system-error text in head.des together with the s value noted below.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.AccDelete:", ex);
                return new Result()
                {
                    status = ResutStatus.SystemFailure,
                    head = new ResultHeader()
                    {
                        des = "系统错误",
                        s = 3  // 逻辑层记录添加报错
                    }
                };

            }
        }
        #endregion
        #region 操作添加账户并返回提示Json信息
        /// <summary>
        /// Same flow as AccDelete, applied to UserService.AccAdd: success and ordinary failures
        /// return the service Result as is, Unauth becomes the product-not-registered result, and
        /// an exception becomes SystemFailure. Its log lines use the ServiceManager.AccDelete tag,
        /// so a log search for AccAdd will not find them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Result AccAdd(AccAdd modelId)
        {
            try
            {
                var accDeleteRes = new MainApi.UserService().AccAdd(modelId);
                if (accDeleteRes.status == ResutStatus.Success)
                {
                    return accDeleteRes;
                }
                // The replacement Unauth result has a head with only des set; any server code in
                // head.s is not carried over.
                if (accDeleteRes.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Unauth)
                {

                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.AccDelete:" + MyJson.SerializeObject(accDeleteRes));
                    return new Result()
                    {
                        status = Privonex.MainSDK.V2.MyEnums.ResutStatus.Unauth,
                        head = new ResultHeader()
                        {
                            des = "产品未注册"
                        }
                    };
                }
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.AccDelete:失败" + accDeleteRes.head.des);
                return accDeleteRes;


            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.AccDelete:", ex);
                return new Result()
                {
                    status = ResutStatus.SystemFailure,
                    head = new ResultHeader()
                    {
                        des = "系统错误",
                        s = 3  // 逻辑层记录添加报错
                    }
                };

            }
        }
        #endregion
        #region 操作批量添加账户并返回提示Json信息
        /// <summary>
        /// Batch form of AccAdd returning Result&lt;ResAccAdds&gt;, with the same three-way
        /// handling and the ServiceManager.AccAdds log tag. The Unauth and exception results are
        /// built here with no body, so callers must read body only after checking for Success.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Result<ResAccAdds> AccAdds(AccAdds modelId)
        {
            try
            {
                var accDeleteRes = new MainApi.UserService().AccAdds(modelId);
                if (accDeleteRes.status == ResutStatus.Success)
                {
                    return accDeleteRes;
                }
                if (accDeleteRes.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Unauth)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.AccAdds:" + MyJson.SerializeObject(accDeleteRes));
                    return new Result<ResAccAdds>()
                    {
                        status = Privonex.MainSDK.V2.MyEnums.ResutStatus.Unauth,
                        head = new ResultHeader()
                        {
                            des = "产品未注册"
                        }
                    };
                }
                // For a non-success, non-Unauth batch response the caller still receives the
                // server's typed result, so any per-item data the server placed in body stays
                // available.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.AccAdds:失败" + accDeleteRes.head.des);
                return accDeleteRes;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.AccAdds:", ex);
                return new Result<ResAccAdds>()
                {
                    status = ResutStatus.SystemFailure,
                    head = new ResultHeader()
                    {
                        des = "系统错误",
                        s = 3  // 逻辑层记录添加报错
                    }
                };
            }
        }
        #endregion
        #region 获取配置和验证得到产品的配置项内容
        /// <summary>
        /// 获取配置和验证得到产品的配置项内容
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Result<Soft_Config> Config(string t)
        {
            // res starts as a SystemFailure result with neither head nor body, which is what comes
            // back if construction of the service or request throws. Whatever SoftService.Config
            // returns is passed back untouched, including non-success statuses, and nothing is
            // logged for those; only exceptions reach the log.
            Result<Soft_Config> res = new Result<Soft_Config>() { status = ResutStatus.SystemFailure };
            try
            {
                SoftService api = new SoftService();
                ReqConfig req = new ReqConfig();
                // The single string t is the whole request; the two Config overloads differ only
                // in request model (ReqConfig or Configid) and service method (Config or
                // Configid).
                req.t = t;
                res = api.Config(req);
            }
            catch (Exception ex)
            {
                // A fresh failure result replaces any partly assigned value; it carries no head,
                // so code that reads res.head.des after a failure from this method has to check
                // head for null first.
                res = new Result<Soft_Config>() { status = ResutStatus.SystemFailure };
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.Config: 函数异常:", ex);
            }
            return res;
        }
        #endregion
        #region 查询产品获取配置和验证得到产品的配置项内容
        /// <summary>
        /// 获取配置和验证得到产品的配置项内容
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Result<Soft_Config> Config(Jw.Common.EProduct id)
        {
            // Same shape as the string overload: preset SystemFailure result, service result
            // returned as is, and a headless SystemFailure result on exception.
            Result<Soft_Config> res = new Result<Soft_Config>() { status = ResutStatus.SystemFailure };
            try
            {
                SoftService api = new SoftService();
                Configid req = new Configid();
                req.id = id;
                // The product enum is sent as the id field of a Configid model, and the reply uses
                // the same Soft_Config type as the string overload.
                res = api.Configid(req);
            }
            catch (Exception ex)
            {
                res = new Result<Soft_Config>() { status = ResutStatus.SystemFailure };
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.Config: 函数异常:", ex);
            }
            return res;
        }
        #endregion
        #region 获取当前用户信息
        /// <summary>
        /// 获取当前用户信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool Info(out Info user, out String error)
        {
            // Both outputs are set before the try, so every return path, the catch included,
            // leaves user null and error holding the system-error text unless a branch below
            // overwrites them.
            user = null;
            error = "系统错误";
            try
            {

                Result<Info> res = new UserService().Info();
                // A Success response returns its body unchanged; a Success with a null body still
                // yields true with user null.
                if (res.status == ResutStatus.Success)
                {
                    user = res.body;
                    return true;
                }
                else if (res.status == ResutStatus.Unauth)
                {
                    error = "未登录";
                }
                else if (res.status == ResutStatus.Unauth)
                {
                    error = "未登录";
                }
                else
                {
                    // Other statuses surface only the numeric head.s code in parentheses, for
                    // example s = 12 gives "(12)", while the readable head.des goes to the log
                    // rather than to the user.
                    error = string.Format("({0})", res.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.Info: " + res.head.des);
                }
                return false;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.Info:", ex);
                // error keeps its preset system-error text here, so by message alone the caller
                // cannot tell an exception from a failure that left the preset untouched.
                return false;
            }
        }
        #endregion
        #region 获取当前用户信息
        /// <summary>
        /// 获取当前用户信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetUser(out MUserCache user, out String error)
        {
            // Same contract as Info but fetches the MUserCache model through UserService.GetUser;
            // true only on Success, with user set to whatever body came back.
            user = null;
            error = "系统错误";
            try
            {

                Result<MUserCache> res = new UserService().GetUser();
                if (res.status == ResutStatus.Success)
                {
                    user = res.body;
                    return true;
                }
                else if (res.status == ResutStatus.Unauth)
                {
                    error = "未登录";
                }
                else
                {
                    error = string.Format("({0})", res.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.GetUser: " + res.head.des);
                }
                return false;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.GetUser:", ex);
                return false;
            }
        }
        #endregion
        #region 设置当前用户正在处理哪个产品
        /// <summary>
        /// 设置当前用户正在处理哪个产品
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SetUser(Int64 uid, Int64 agid, out String error)
        {
            // Only a bool and a message come back; the server Result is not exposed, so a caller
            // learns a specific failure only through the parenthesized code.
            error = "系统错误";
            try
            {
                // Uid and Agid are copied as given into the SetUser model; neither value is
                // checked here before sending.
                SetUser postdata = new SetUser();
                postdata.Agid = agid;
                postdata.Uid = uid;
                Result res = new UserService().SetUser(postdata);
                if (res.status == ResutStatus.Success)
                {
                    return true;
                }
                else if (res.status == ResutStatus.Unauth)
                {
                    error = "未登录";
                }
                else
                {
                    error = string.Format("({0})", res.head.s);
                    // Log lines from this method carry the ServiceManager.GetUser tag, so they sit
                    // beside those of GetUser in the log.
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.GetUser: " + res.head.des);
                }
                return false;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.GetUser:", ex);
                return false;
            }
        }
        #endregion
        #region 获取当前用户的权限
        /// <summary>
        /// 获取当前用户的权限
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetPermissions(List<EProduct> id, out List<ResPers> res, out string msg)
        {
            // res stays null on every failure path, so a caller can rely on it only when the
            // method returns true.
            res = null;
            msg = "系统错误";
            try
            {
                // A null or empty id list is sent as a null Proids array rather than an empty one:
                // a list of two products becomes a two-element array, while new List<EProduct>()
                // becomes null.
                Result<List<ResPers>> res2 = new UserService().GetPermissions(new GetPers
                {
                    Proids = id == null || id.Count == 0 ? null : id.ToArray()
                });
                if (res2.status == ResutStatus.Success)
                {
                    res = res2.body;
                    return true;
                }
                else if (res2.status == ResutStatus.Unauth)
                {
                    msg = "未登录";
                }
                else
                {
                    msg = string.Format("({0})", res2.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.GetPermissions: " + res2.head.des);
                }
                return false;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.GetPermissions:", ex);
                return false;
            }
        }
        #endregion
        #region 账户登陆的处理
        /// <summary>
        /// 账户登陆的处理
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool LogonNew(EProduct proid, String un, String pwd, out MUserCache user, out String msg)
        {
            // Login goes through MainSDK.Api.UserService, whose result uses Status, Body, Header
            // and MainSDK.EResutStatus, so its error handling reads Header.Falures codes instead
            // of head.s as the other wrappers do.
            msg = "系统错误";
            user = null;
            try
            {
                // Proid carries the product enum's integer value and Role is fixed to
                // UserRole.None; user name and password are passed through exactly as given.
                Logon postData = new Logon()
                {
                    Proid = (int)proid,
                    Role = UserRole.None,
                    UN = un,
                    Pwd = pwd
                };

                MainSDK.Common.Result<MUserCache> res = new MainSDK.Api.UserService().LogonNew(postData);
                if (res.Status == MainSDK.EResutStatus.Success)
                {
                    user = res.Body;
                    return true;
                }
                else if (res.Status == MainSDK.EResutStatus.SystemFailure)
                {
                    msg = "系统错误";
                }
                else
                {
                    String error = "";
                    // Only the first failure entry decides the message. If Header or Falures is
                    // null or empty, error stays empty, so msg ends as an empty string rather than
                    // the system-error text.
                    if (res.Header != null && res.Header.Falures != null && res.Header.Falures.Length > 0)
                    {
                        // Code 10001 maps to the account-not-found text and 10005 to the
                        // wrong-password text, neither logged. Any other code takes the SDK's
                        // first error message and logs it together with the user name.
                        switch (res.Header.Falures[0].Code)
                        {
                            case 10001:
                                error = "账户不存在";
                                break;
                            case 10005:
                                error = "账户密码错误";
                                break;
                            default:
                                error = res.GetFirstErroMsg();
                                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.LogonNew:LogonNew:" + un + "登陆被拒绝:" + error);
                                break;
                        }
                    }
                    msg = error;
                }
                return false;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.LogonNew:", ex);
                return false;
            }
        }
        #endregion
        #region 提交意见反馈
        /// <summary>
        /// 提交意见反馈
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool setSuggest(SuggestReq obj, FileInfo files, out string msg)
        {
            // The feedback model and the file are handed to SoftService.setSuggest in one call;
            // the Object body of the response is ignored and only its status matters.
            msg = "系统错误";
            try
            {
                SoftService api = new SoftService();
                Result<Object> res = api.setSuggest(obj, files);
                if (res.status == ResutStatus.Success)
                {
                    return true;
                }
                else if (res.status == ResutStatus.Unauth)
                {
                    msg = "未登录";
                }
                else
                {
                    msg = string.Format("({0})", res.head.s);
                    // Non-success responses here and in About are logged under the
                    // ServiceManager.ver tag, while exceptions use each method's own name.
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.ver: " + res.head.des);
                }
                return false;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.setSuggest:", ex);
                return false;
            }
        }
        #endregion
        #region 获取软件关于页面
        /// <summary>
        /// 获取软件关于页面
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool About(out List<AboutData> res, out String msg)
        {
            res = null;
            msg = "系统错误";
            try
            {
                SoftService api = new SoftService();
                // The request carries Global.GetPID, so the about data comes back for the running
                // product rather than one chosen by the caller.
                Result<List<AboutData>> ser = api.About(new About() { proid = Global.GetPID() });
                if (ser.status == ResutStatus.Success)
                {
                    // A Success with a null body still returns true, leaving res null.
                    res = ser.body;
                    return true;
                }
                else if (ser.status == ResutStatus.Unauth)
                {
                    msg = "未登录";
                }
                else
                {
                    msg = string.Format("({0})", ser.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.ver: " + ser.head.des);
                }
                return false;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.About:", ex);
                return false;
            }
        }
        #endregion
        #region 生成二微码请求地址
        /// <summary>
        /// 生成二微码请求地址
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetWeixinCode(Int32 m_id, Int32 f_id, out getWeixinCodeLinkRsp res, out String msg)
        {
            res = null;
            msg = "系统错误";
            try
            {
                #region 构造请求参数
                // ObjectResult bundles the service, the request and a slot for the response, so
                // that the retry loop in Add can run on another thread and leave its outcome where
                // this method reads it after the wait.
                ObjectResult<Result<getWeixinCodeLinkRsp>> errorService = new ObjectResult<Result<getWeixinCodeLinkRsp>>();
                errorService._Service = new SoftService();
                errorService._PostData = new getWeixinCodeLinkReq();
                // The request mixes the caller's two ids with ambient state: the current user's
                // Uid from RuntimeManager, the product id, a computer key, an OS key and the
                // software version. RuntimeManager.CurrrentUser has to be set before the call; a
                // null user throws here and the catch turns it into false.
                errorService._PostData.uid = RuntimeManager.CurrrentUser.Uid;
                errorService._PostData.pid = Global.GetPID();
                // Both ids travel as decimal strings; for example m_id 7 and f_id 12 are sent as
                // "7" and "12".
                errorService._PostData.mid = m_id.ToString();
                errorService._PostData.fid = f_id.ToString();
                errorService._PostData.cid = ApiConfigSet.GetComputerKeySyn();
                errorService._PostData.osid = ApiConfigSet.GetOSKey();
                errorService._PostData.sv = Global.GetSV().ToString();
                errorService._Result = null;
                #endregion
                #region 多次尝试重连获取
                // Add runs on a Task and this thread waits at most 2 * 1000 = 2000 milliseconds.
                // Wait returns false if the task is still running; the method then reports
                // failure, while the task keeps going and may still write _Result later. If Add
                // throws, Wait rethrows it as an AggregateException, which the outer catch logs.
                if (System.Threading.Tasks.Task.Factory.StartNew(errorService.Add).Wait(2 * 1000))
                {
                    // A Success status with a null body counts as failure and falls through to the
                    // code message.
                    if (errorService._Result.status == ResutStatus.Success && errorService._Result.body != null)
                    {
                        res = errorService._Result.body;
                        return true;
                    }
                    // On failure msg becomes the parenthesized head.s code, and the readable des
                    // is logged only when the head is present and des is non-empty.
                    msg = string.Format("({0})", errorService._Result.head.s);
                    if (errorService._Result != null && errorService._Result.head != null && !string.IsNullOrEmpty(errorService._Result.head.des))
                    {
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManagerGetWeixinCode: " + errorService._Result.head.des);
                    }

                }
                else
                {
                    // A timed-out wait gives the generic message and a fixed log line with no
                    // server detail, since no response is read on this path.
                    msg = "系统错误";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManagerGetWeixinCode: 请求报错");

                }
                #endregion
                return false;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.GetWeixinCode:", ex);
                return false;
            }
        }
        #endregion
        #region 账户组登录
        /// <summary>
        /// 账户组登录：服务器返回各账户的登录名与密码
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GroupAccLogon(MainModels.Group.GroupAccLogonReq req, out List<MainModels.Group.GroupAccLogonItemRsp> items, out string msg)
        {
            // Here msg starts empty, and a failure copies the server's head.des directly, so the
            // caller may get server text or an empty string. An exception also leaves msg empty.
            // On Success the body list is returned unchanged, even if it is null.
            items = null;
            msg = string.Empty;
            try
            {
                Result<List<MainModels.Group.GroupAccLogonItemRsp>> res = new GroupService().GroupAccLogon(req);
                if (res.status == ResutStatus.Success)
                {
                    items = res.body;
                    return true;
                }
                // A missing head yields an empty message rather than an exception.
                msg = res.head == null ? string.Empty : res.head.des;
                return false;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.GroupAccLogon:", ex);
                return false;
            }
        }
        #endregion
        #region 平台代理信息
        /// <summary>
        /// 平台代理信息 (the agent name and password of a main account, for its child logins)
        /// </summary>
        internal static bool GetPlatAgentInfo(EPlatform plat, long id, out ResPlatAgentInfo info, out string msg)
        {
            // Like GroupAccLogon, msg starts empty and carries the server's des on failure.
            info = null;
            msg = string.Empty;
            try
            {
                Result<ResPlatAgentInfo> res = new UserService().PlatAgentInfo(new PlatAgentInfo { Plat = plat, Id = id });
                if (res.status == ResutStatus.Success)
                {
                    info = res.body;
                    // Success alone is not enough: true requires a non-null body, so info is
                    // non-null whenever this method returns true.
                    return info != null;
                }
                msg = res.head == null ? string.Empty : res.head.des;
                return false;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.GetPlatAgentInfo:", ex);
                return false;
            }
        }
        #endregion
        #region 生成短信验证码
        /// <summary>
        /// 生成短信验证码
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SendSms(string mob, out string code, out string msg)
        {
            // code receives the Code field of the response body and stays empty on every failure
            // path; msg holds the system-error text until a branch replaces it.
            code = string.Empty;
            msg = "系统错误";
            try
            {
                UserService api = new UserService();
                // ST is fixed to SmsType.ValidCode; only the mobile number varies between calls.
                SendSms postData = new SendSms()
                {
                    Mob = mob,
                    ST = SmsType.ValidCode
                };

                Result<ResSendSms> res = api.SendSms(postData);
                if (res.status == ResutStatus.Success)
                {
                    // A Success without a body is reported as failure with the parenthesized code,
                    // and its log line names the mobile number but carries no server text.
                    if (res.body != null)
                    {
                        code = res.body.Code;
                        return true;
                    }
                    msg = string.Format("({0})", res.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.SendSms: " + mob + " : ");
                }
                else
                {
                    // Four server codes map to readable texts: 100301 app channel unavailable,
                    // 100302 HTTP protocol unavailable, 100303 memory unavailable and 100304
                    // request too large; any other code is shown as "(code)". The server's des is
                    // logged in every case.
                    switch (res.head.s)
                    {
                        case 100301:
                            msg = "App通道不可用";
                            break;
                        case 100302:
                            msg = "HTTP协议不可用";
                            break;
                        case 100303:
                            msg = "内存不可用";
                            break;
                        case 100304:
                            msg = "请求内容过大";
                            break;
                        default:
                            msg = string.Format("({0})", res.head.s);
                            break;
                    }
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.SendSms: " + res.head.des);
                }
                return false;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.SendSms:", ex);
                return false;
            }
        }
        #endregion
        #region 通过短信验证码修改密码
        /// <summary>
        /// 通过短信验证码修改密码
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool EditPwdByMobile(string mob, string pwd, string code, out string msg)
        {
            // No Unauth branch exists here: every non-success status, Unauth included, goes
            // through the code switch, so an Unauth response shows its parenthesized code rather
            // than the not-logged-in text.
            msg = "系统错误";
            try
            {
                UserService api = new UserService();
                // SProId comes from Global.GetPID, tying the reset to the running product; mobile,
                // code and new password are passed as given.
                EditPwdByMobile postData = new EditPwdByMobile()
                {
                    Mobile = mob,
                    Code = code,
                    Pwd = pwd,
                    SProId = Global.GetPID()
                };
                Result res = api.EditPwdByMobile(postData);
                if (res.status == ResutStatus.Success)
                {
                    return true;
                }
                else
                {
                    // Codes 101702, 101703 and 101704 separate an invalid, a wrong and an expired
                    // verification code; anything else falls back to "(code)".
                    switch (res.head.s)
                    {
                        case 101702:
                            msg = "验证码无效";
                            break;
                        case 101703:
                            msg = "验证码错误";
                            break;
                        case 101704:
                            msg = "验证码失效";
                            break;
                        default:
                            msg = string.Format("({0})", res.head.s);
                            break;
                    }
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.EditPwdByMobile: " + res.head.des);
                }
                return false;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.EditPwdByMobile:", ex);
                return false;
            }
        }
        #endregion
        #region 通过旧密码修改
        /// <summary>
        /// 通过旧密码修改
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool EditPwdByOld(string pwd, string old, out string msg)
        {
            // As in EditPwdByMobile, every non-success status goes to the code switch with no
            // separate not-logged-in text.
            msg = "系统错误";
            try
            {
                UserService api = new UserService();
                EditPwdByOld postData = new EditPwdByOld()
                {
                    Pwd = pwd,
                    Old = old,
                    SProId = Global.GetPID()
                };
                Result res = api.EditPwdByOld(postData);
                if (res.status == ResutStatus.Success)
                {
                    return true;
                }
                else
                {
                    // 100801 to 100804 cover user not found, wrong login information, empty new
                    // password and new password too short. Nothing here checks pwd before sending,
                    // so those last two cases are detected only by the server.
                    switch (res.head.s)
                    {
                        case 100801:
                            msg = "用户不存在";
                            break;
                        case 100802:
                            msg = "登陆信息错误";
                            break;
                        case 100803:
                            msg = "新密码为空";
                            break;
                        case 100804:
                            msg = "新密码太短";
                            break;
                        default:
                            msg = string.Format("({0})", res.head.s);
                            break;
                    }
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.EditPwdByOld: " + res.head.des);
                }
                return false;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.EditPwdByOld:", ex);
                return false;
            }
        }
        #endregion
        #region 账户转移
        /// <summary>
        /// 账户转移
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool Transfer(long uid, long tid, out string msg)
        {
            // Both user ids go to UserService.Transfer in one request; the method neither compares
            // them nor checks them against the current user.
            msg = "系统错误";
            try
            {
                UserService api = new UserService();
                Transfer postData = new Transfer()
                {
                    CurrentUid = uid,
                    TargetUid = tid
                };
                Result res = api.Transfer(postData);
                if (res.status == ResutStatus.Success)
                {
                    return true;
                }
                else if (res.status == ResutStatus.Unauth)
                {
                    msg = "未登录";
                }
                else
                {
                    msg = string.Format("({0})", res.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.Transfer: " + res.head.des);
                }
                return false;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.Transfer:", ex);
                return false;
            }
        }
        #endregion
        #region 获取常用记录
        /// <summary>
        /// 获取常用记录
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool RecordGetGoods(out List<ResRecordGoods> res, out String msg)
        {
            // Standard list wrapper: true with the server body on Success, the not-logged-in text
            // on Unauth, and the parenthesized code otherwise. RecordGetAccount below follows the
            // same pattern for account records.
            res = null;
            msg = "系统错误";
            try
            {
                UserService api = new UserService();
                Result<List<ResRecordGoods>> ser = api.RecordGetGoods();
                if (ser.status == ResutStatus.Success)
                {
                    res = ser.body;
                    return true;
                }
                else if (ser.status == ResutStatus.Unauth)
                {
                    msg = "未登录";
                }
                else
                {
                    msg = string.Format("({0})", ser.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.RecordGetGoods: " + ser.head.des);
                }
                return false;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.RecordGetGoods:", ex);
                return false;
            }
        }
        #endregion
        #region 获取常用账户记录
        /// <summary>
        /// 获取常用账户记录
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool RecordGetAccount(out List<ResRecordAccount> res, out String msg)
        {
            // Same contract as RecordGetGoods, with ResRecordAccount items and its own log tag.
            res = null;
            msg = "系统错误";
            try
            {
                UserService api = new UserService();
                Result<List<ResRecordAccount>> ser = api.RecordGetAccount();
                if (ser.status == ResutStatus.Success)
                {
                    res = ser.body;
                    return true;
                }
                else if (ser.status == ResutStatus.Unauth)
                {
                    msg = "未登录";
                }
                else
                {
                    msg = string.Format("({0})", ser.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.RecordGetAccount: " + ser.head.des);
                }
                return false;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.RecordGetAccount:", ex);
                return false;
            }
        }
        #endregion
        #region 操作在后台是否置顶以及显示在挂机面板
        /// <summary>
        /// 操作在后台是否置顶以及显示在挂机面板
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool recordUsingTop(EProduct pid, bool istop, out string msg)
        {
            // istop is sent unchanged as the IsTop flag for the given product. Callers that do not
            // need the outcome use record_using_top, which runs this method inside a delegate for
            // the worker pool.
            msg = "系统错误";
            try
            {
                UserService api = new UserService();
                RecordUsingTop postData = new RecordUsingTop()
                {
                    Proid = pid,
                    IsTop = istop
                };
                Result res = api.RecordUsingTop(postData);
                if (res.status == ResutStatus.Success)
                {
                    return true;
                }
                else if (res.status == ResutStatus.Unauth)
                {
                    msg = "未登录";
                }
                else
                {
                    msg = string.Format("({0})", res.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.recordUsingTop: " + res.head.des);
                }
                return false;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.recordUsingTop:", ex);
                return false;
            }
        }
        #endregion
        #region 删除正在使用中的某个产品
        /// <summary>
        /// 删除正在使用中的某个产品
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool RecordUsingDel(EProduct pid, out string msg)
        {
            // Sends only the product id; the result status decides true, the not-logged-in text,
            // or the parenthesized code, as in the other wrappers.
            msg = "系统错误";
            try
            {
                UserService api = new UserService();
                RecordUsingDel postData = new RecordUsingDel()
                {
                    Proid = pid
                };
                Result res = api.RecordUsingDel(postData);
                if (res.status == ResutStatus.Success)
                {
                    return true;
                }
                else if (res.status == ResutStatus.Unauth)
                {
                    msg = "未登录";
                }
                else
                {
                    msg = string.Format("({0})", res.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.RecordUsingDel: " + res.head.des);
                }
                return false;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.RecordUsingDel:", ex);
                return false;
            }
        }
        #endregion
        #region 调用后台服务，删除使用记录
        /// <summary>
        /// 调用后台服务，记录删除
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void record_using_del(EProduct proid)
        {
            // The call is wrapped in a delegate for ThreadWorkHelper.Pool. The bool and message
            // from RecordUsingDel are discarded, so a failure shows up only in the log that
            // RecordUsingDel writes.
            Privonex.Platform.Domain.Common.ThreadWorkHelper.Pool(() =>
            {
                String msg;
                RecordUsingDel(proid, out msg);
            }, "");
        }
        #endregion
        #region  调用后台服务，记录置顶和挂机面板
        /// <summary>
        /// 调用后台服务，记录置顶和挂机面板
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void record_using_top(EProduct proid, bool istop)
        {
            // Same pattern as record_using_del: recordUsingTop runs inside the delegate and its
            // outcome and message are dropped.
            Privonex.Platform.Domain.Common.ThreadWorkHelper.Pool(() =>
            {
                String msg;
                recordUsingTop(proid, istop, out msg);
            }, "");

        }
        #endregion
        #region 点睛账号密码验证并返回网站地址
        /// <summary>
        /// 点睛账号密码验证并返回网站地址
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetDjUrl(List<Int64> accIds, out List<AccInfoDJ> res, out String msg)
        {
            // GetDjUrl, GetSmUrl, GetBdUrl and GetSgUrl each send the account id list to one
            // AccService lookup and return its list. GetDianjing, GetVelsalix, GetBaidu and
            // GetSogou further down call the same four lookups through GetInfos and differ from
            // these in log tag.
            res = null;
            msg = "系统错误";
            try
            {
                AccService api = new AccService();
                GetInfosDianjing postData = new GetInfosDianjing();
                // The id list is passed by reference as the accids field, without copying or
                // validation; a null list reaches the service as null.
                postData.accids = accIds;
                Result<List<AccInfoDJ>> ser = api.GetInfosDianjing(postData);
                if (ser.status == ResutStatus.Success)
                {
                    res = ser.body;
                    return true;
                }
                else if (ser.status == ResutStatus.Unauth)
                {
                    msg = "未登录";
                }
                else
                {
                    msg = string.Format("({0})", ser.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.GetDjUrl: " + ser.head.des);
                }
                return false;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.GetDjUrl:", ex);
                return false;
            }
        }
        #endregion
        #region 获取神马账户体系地址
        /// <summary>
        /// 获取神马账户体系地址
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetSmUrl(List<Int64> accIds, out List<AccInfoSM> res, out String msg)
        {
            res = null;
            msg = "系统错误";
            try
            {
                AccService api = new AccService();
                GetInfosVelsalix postData = new GetInfosVelsalix();
                postData.accids = accIds;
                Result<List<AccInfoSM>> ser = api.GetInfosVelsalix(postData);
                if (ser.status == ResutStatus.Success)
                {
                    res = ser.body;
                    return true;
                }
                else if (ser.status == ResutStatus.Unauth)
                {
                    msg = "未登录";
                }
                else
                {
                    msg = string.Format("({0})", ser.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.GetSmUrl: " + ser.head.des);
                }
                return false;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.GetSmUrl:", ex);
                return false;
            }
        }
        #endregion
        #region 获取百度竞价账户信息
        /// <summary>
        /// 获取百度竞价账户信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetBdUrl(List<Int64> accIds, out List<AccInfoBD> res, out String msg)
        {
            res = null;
            msg = "系统错误";
            try
            {
                AccService api = new AccService();
                GetInfosBaidu postData = new GetInfosBaidu();
                postData.accids = accIds;
                Result<List<AccInfoBD>> ser = api.GetInfosBaidu(postData);
                if (ser.status == ResutStatus.Success)
                {
                    res = ser.body;
                    return true;
                }
                else if (ser.status == ResutStatus.Unauth)
                {
                    msg = "未登录";
                }
                else
                {
                    msg = string.Format("({0})", ser.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.GetBdUrl: " + ser.head.des);
                }
                return false;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.GetBdUrl:", ex);
                return false;
            }
        }
        #endregion
        #region 获取搜狗账户体系
        /// <summary>
        /// 获取搜狗账户体系
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetSgUrl(List<Int64> accIds, out List<AccInfoSG> res, out String msg)
        {
            res = null;
            msg = "系统错误";
            try
            {
                AccService api = new AccService();
                GetInfosSogou postData = new GetInfosSogou();
                postData.accids = accIds;
                Result<List<AccInfoSG>> ser = api.GetInfosSogou(postData);
                if (ser.status == ResutStatus.Success)
                {
                    res = ser.body;
                    return true;
                }
                else if (ser.status == ResutStatus.Unauth)
                {
                    msg = "未登录";
                }
                else
                {
                    msg = string.Format("({0})", ser.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.GetSgUrl: " + ser.head.des);
                }
                return false;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.GetSgUrl:", ex);
                return false;
            }
        }
        #endregion
        #region 获取已购列表
        /// <summary>
        /// 获取已购列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AccList(out List<ResAccList> res, out String msg)
        {
            // The request carries the running product's id from Global.GetPID as its Proid.
            res = null;
            msg = "系统错误";
            try
            {
                UserService api = new UserService();
                Result<List<ResAccList>> ser = api.AccList(new AccList() { Proid = Global.GetPID() });
                if (ser.status == ResutStatus.Success)
                {
                    res = ser.body;
                    return true;
                }
                else if (ser.status == ResutStatus.Unauth)
                {
                    msg = "未登录";
                }
                else
                {
                    msg = string.Format("({0})", ser.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.AccList: " + ser.head.des);
                }
                return false;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.AccList:", ex);
                return false;
            }
        }
        #endregion
        #region 获取软件动态视讯
        /// <summary>
        /// 获取软件动态视讯
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AppPopular(out List<AppItem> res, out String msg)
        {
            // AppPopular, AppRecommend, AppBid and AppReport take no request model and differ only
            // in the SoftService method they call; all four return List<AppItem> under the same
            // success, Unauth and code contract.
            res = null;
            msg = "系统错误";
            try
            {
                SoftService api = new SoftService();
                Result<List<AppItem>> ser = api.AppPopular();
                if (ser.status == ResutStatus.Success)
                {
                    res = ser.body;
                    return true;
                }
                else if (ser.status == ResutStatus.Unauth)
                {
                    msg = "未登录";
                }
                else
                {
                    msg = string.Format("({0})", ser.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.AppPopular: " + ser.head.des);
                }
                return false;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.AppPopular:", ex);
                return false;
            }
        }
        #endregion
        #region 获取获取推荐
        /// <summary>
        /// 获取获取推荐
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AppRecommend(out List<AppItem> res, out String msg)
        {
            res = null;
            msg = "系统错误";
            try
            {
                SoftService api = new SoftService();
                Result<List<AppItem>> ser = api.AppRecommend();
                if (ser.status == ResutStatus.Success)
                {
                    res = ser.body;
                    return true;
                }
                else if (ser.status == ResutStatus.Unauth)
                {
                    msg = "未登录";
                }
                else
                {
                    msg = string.Format("({0})", ser.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.AppRecommend: " + ser.head.des);
                }
                return false;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.AppRecommend:", ex);
                return false;
            }
        }
        #endregion
        #region 获取获取招标 
        /// <summary>
        /// 获取获取招标 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AppBid(out List<AppItem> res, out String msg)
        {
            res = null;
            msg = "系统错误";
            try
            {
                SoftService api = new SoftService();
                Result<List<AppItem>> ser = api.AppBid();
                if (ser.status == ResutStatus.Success)
                {
                    res = ser.body;
                    return true;
                }
                else if (ser.status == ResutStatus.Unauth)
                {
                    msg = "未登录";
                }
                else
                {
                    msg = string.Format("({0})", ser.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.AppBid: " + ser.head.des);
                }
                return false;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.AppBid:", ex);
                return false;
            }
        }
        #endregion
        #region 获取报名 
        /// <summary>
        /// 获取报名 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AppReport(out List<AppItem> res, out String msg)
        {
            res = null;
            msg = "系统错误";
            try
            {
                SoftService api = new SoftService();
                Result<List<AppItem>> ser = api.AppReport();
                if (ser.status == ResutStatus.Success)
                {
                    res = ser.body;
                    return true;
                }
                else if (ser.status == ResutStatus.Unauth)
                {
                    msg = "未登录";
                }
                else
                {
                    msg = string.Format("({0})", ser.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.AppReport: " + ser.head.des);
                }
                return false;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.AppReport:", ex);
                return false;
            }
        }
        #endregion
        #region 获取该用户正在使用的权限列表
        /// <summary>
        /// 获取该用户正在使用的权限列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool PerList(out List<PerItem> list, out String msg)
        {
            // The output here is named list, not res, and log lines from this method carry the
            // ServiceManager.AppEnd tag.
            list = null;
            msg = "系统错误";
            try
            {
                UserService api = new UserService();
                Result<List<PerItem>> ser = api.PerList();
                if (ser.status == ResutStatus.Success)
                {
                    list = ser.body;
                    return true;
                }
                else if (ser.status == ResutStatus.Unauth)
                {
                    msg = "未登录";
                }
                else
                {
                    msg = string.Format("({0})", ser.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.AppEnd: " + ser.head.des);
                }
                return false;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.AppEnd:", ex);
                return false;
            }
        }
        #endregion
        #region 获取服务器时间
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ServerTime()
        {
            // Never reports failure to the caller: on a non-success status, a null body or an
            // exception it logs and returns DateTime.Now from the local clock, so a caller cannot
            // tell server time from the local fallback.
            try
            {
                Result<CurrentTime> res = new SoftService().CurrentTime();
                if (res.status == ResutStatus.Success && res.body != null)
                {
                    return res.body.ct;
                }
                else if (res.status == ResutStatus.Unauth)
                {
                    // Unauth is logged with the generic system-error text rather than the server's
                    // des.
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.ServerTime: " + "系统错误");
                }
                else
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.ServerTime: " + res.head.des);
                }
                return DateTime.Now;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.ServerTime:", ex);
                return DateTime.Now;
            }
        }
        #endregion
        #region 获取当前开发人员所管理的产品历史操作记录
        /// <summary>
        /// 获取当前开发人员所管理的产品历史操作记录
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HistoryReport(EHistoryReportType type, out ResHistoryReport res, out String msg)
        {
            // The report type is the only request field, and the body comes back as a single
            // ResHistoryReport rather than a list.
            res = null;
            msg = "系统错误";
            try
            {
                UserService api = new UserService();
                HistoryReport postData = new HistoryReport();
                postData.type = type;
                Result<ResHistoryReport> ser = api.HistoryReport(postData);
                if (ser.status == ResutStatus.Success)
                {
                    res = ser.body;
                    return true;
                }
                else if (ser.status == ResutStatus.Unauth)
                {
                    msg = "未登录";
                }
                else
                {
                    msg = string.Format("({0})", ser.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.HistoryReport: " + ser.head.des);
                }
                return false;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.HistoryReport:", ex);
                return false;
            }
        }
        #endregion
        #region 获取已续费账户使用列表
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AccTodayReport(int top, bool hideData, out List<AccTodayReportItem> res, out String msg)
        {
            // res stays null and msg keeps the system-error text unless a branch below sets them.
            res = null;
            msg = "系统错误";
            try
            {
                UserService api = new UserService();
                AccTodayReport postData = new AccTodayReport();
                postData.top = top;
                // hideData is inverted into the numeric show flag: true sends show = 0 and false
                // sends show = 1, while top is passed through unchanged.
                if (hideData)
                {
                    postData.show = 0;
                }
                else
                {
                    postData.show = 1;
                }
                Result<List<AccTodayReportItem>> ser = api.AccountTodayReport(postData);
                if (ser.status == ResutStatus.Success)
                {
                    res = ser.body;
                    return true;
                }
                else if (ser.status == ResutStatus.Unauth)
                {
                    msg = "未登录";
                }
                else
                {
                    msg = string.Format("({0})", ser.head.s);
                    // Log lines here use the AccountTodayReport tag, after the service method, not
                    // the wrapper's own name.
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.AccountTodayReport: " + ser.head.des);
                }
                return false;

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.AccountTodayReport:", ex);
                return false;
            }
        }
        #endregion
        #region 获取各平台账户信息
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetBaidu(List<long> accids, out List<AccInfoBD> res, out String msg)
        {
            // The request is built inside a lambda, so GetInfos invokes it within its own try
            // block; an exception from creating the service or request is caught and logged under
            // the GetBaidu tag.
            return GetInfos(() => new AccService().GetInfosBaidu(new GetInfosBaidu() { accids = accids }), "GetBaidu", out res, out msg);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetDianjing(List<long> accids, out List<AccInfoDJ> res, out String msg)
        {
            return GetInfos(() => new AccService().GetInfosDianjing(new GetInfosDianjing() { accids = accids }), "GetDianjing", out res, out msg);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetSogou(List<long> accids, out List<AccInfoSG> res, out String msg)
        {
            return GetInfos(() => new AccService().GetInfosSogou(new GetInfosSogou() { accids = accids }), "GetSogou", out res, out msg);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetVelsalix(List<long> accids, out List<AccInfoSM> res, out String msg)
        {
            return GetInfos(() => new AccService().GetInfosVelsalix(new GetInfosVelsalix() { accids = accids }), "GetVelsalix", out res, out msg);
        }
        /// <summary>
        /// Generic form of the list-lookup pattern: call is invoked once, Success returns its body,
        /// Unauth sets the not-logged-in text, and any other status gives the parenthesized head.s
        /// with des logged under "ServiceManager." + name. A new lookup needs only a lambda and a
        /// tag.
        /// </summary>
        private static bool GetInfos<T>(Func<Result<List<T>>> call, String name, out List<T> res, out String msg)
        {
            res = null;
            msg = "系统错误";
            try
            {
                Result<List<T>> ser = call();
                if (ser.status == ResutStatus.Success)
                {
                    res = ser.body;
                    return true;
                }
                else if (ser.status == ResutStatus.Unauth)
                {
                    msg = "未登录";
                }
                else
                {
                    // For name "GetSogou" and s = 7, msg becomes "(7)" and the log line starts
                    // with "ServiceManager.GetSogou: ".
                    msg = string.Format("({0})", ser.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager." + name + ": " + ser.head.des);
                }
                return false;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager." + name + ":", ex);
                return false;
            }
        }
        #endregion
        #endregion

        #region 数据上报核心方法
        #region 操作使用数据的记录函数
        /// <summary>
        /// Private core of usage reporting, called only by record_using and record_using_heartbeat.
        /// Statuses are handled as in AccDelete: the server Result on success or ordinary failure,
        /// a product-not-registered result on Unauth, and a SystemFailure result on exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Result RecordUsing(RecordUsing modelId)
        {
            try
            {
                var findAccListRes = new MainApi.UserService().RecordUsing(modelId);
                if (findAccListRes.status == ResutStatus.Success)
                {
                    return findAccListRes;
                }
                if (findAccListRes.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Unauth)
                {

                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.RecordUsing:" + MyJson.SerializeObject(findAccListRes));
                    return new Result()
                    {
                        status = Privonex.MainSDK.V2.MyEnums.ResutStatus.Unauth,
                        head = new ResultHeader()
                        {
                            des = "产品未注册"
                        }
                    };
                }
                // The ordinary failure case logs head.des and returns the server result; neither
                // caller in this class looks at it.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.RecordUsing:失败" + findAccListRes.head.des);
                return findAccListRes;


            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.RecordUsing:", ex);
                return new Result()
                {
                    status = ResutStatus.SystemFailure,
                    head = new ResultHeader()
                    {
                        des = "系统错误",
                        s = 3  // 逻辑层记录添加报错
                    }
                };

            }
        }
        #region 调用后台服务 记录心跳
        /// <summary>
        /// 调用后台服务，记录心跳
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void record_using_heartbeat(RecordUsing record)
        {
            // The call runs inside a delegate passed to ThreadWorkHelper.Pool. The returned Result
            // is dropped, and the inner catch logs anything thrown so that nothing escapes the
            // delegate.
            Privonex.Platform.Domain.Common.ThreadWorkHelper.Pool(() =>
            {
                try
                {
                    RecordUsing(record);
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.RecordUsing: ", ex);
                }
            }, "");
        }
        #endregion
        #region 记录心跳函数
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void record_using(EProduct proid, bool isseq = false)
        {
            // The product-only overload fills Plat with -1 and Accid with 0, where the other
            // overload carries the real platform value and account id.
            RecordUsing recordUsing = new RecordUsing()
            {
                Proid = proid,
                Plat = -1,
                Accid = 0
            };
            // isseq picks the path: true hands the record to the worker pool through
            // record_using_heartbeat, false calls RecordUsing on the current thread and waits for
            // the service. Either way the Result is discarded.
            if (isseq)
            {
                record_using_heartbeat(recordUsing);
            }
            else
            {
                RecordUsing(recordUsing);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void record_using(EProduct proid, EPlatform plat, Int64 accid, bool isseq = false)
        {
            // Plat carries the integer value of the EPlatform enum and Accid the account id as
            // given.
            RecordUsing recordUsing = new RecordUsing()
            {
                Proid = proid,
                Plat = (int)plat,
                Accid = accid
            };
            if (isseq)
            {
                record_using_heartbeat(recordUsing);
            }
            else
            {
                RecordUsing(recordUsing);
            }
        }
        #endregion
        #endregion
        #endregion

        #region 转换函数
        #region 获取json
        /// <summary>
        /// 获取json
        /// </summary>
        /// <param name="aHeader">返回结果</param>
        /// <returns>json字符串</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String GetErrorJson(ResultHeader aHeader)
        {
            // A null header gives an empty string instead of serialized null. Serializer
            // exceptions are logged and also give an empty string, so a caller cannot tell a
            // missing header from a failed serialization.
            try
            {
                if (null == aHeader)
                {
                    return String.Empty;
                }
                return MyJson.SerializeObject(aHeader);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.GetErrorJson:", ex);
                return string.Empty;
            }
        }
        /// <summary>
        /// 获取json
        /// </summary>
        /// <typeparam name="T">返回结果</typeparam>
        /// <param name="aResult">返回的实体类</param>
        /// <returns>json字符串</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String GetErrorJson<T>(Result<T> aResult) where T : class,  new()
        {
            try
            {
                // Both a null result and a result without a head give an empty string; this
                // overload serializes only head and leaves status and body out.
                if (null == aResult || null == aResult.head)
                {
                    return String.Empty;
                }
                return MyJson.SerializeObject(aResult.head);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.GetErrorJson:", ex);
                return string.Empty;
            }
        }
        /// <summary>
        /// 获取json
        /// </summary>
        /// <param name="aResult">返回的实体类</param>
        /// <returns>json字符串</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String GetErrorJson(Result aResult)
        {
            try
            {
                // Non-generic twin of the overload above, with the same null and exception
                // handling for Results that carry no body type.
                if (null == aResult || null == aResult.head)
                {
                    return String.Empty;
                }
                return MyJson.SerializeObject(aResult.head);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.GetErrorJson:", ex);
                return string.Empty;
            }
        }
        /// <summary>
        /// 获取json
        /// </summary>
        /// <typeparam name="T">返回结果</typeparam>
        /// <param name="aResult">返回的实体类</param>
        /// <returns>json字符串</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String GetResultJson<T>(Result<T> aResult) where T : class,  new()
        {
            // Serializes the whole result, status, head and body together, unlike GetErrorJson,
            // which writes only the head; null input or a serializer error gives an empty string.
            try
            {
                if (null == aResult)
                {
                    return String.Empty;
                }
                return MyJson.SerializeObject(aResult);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.GetResultJson:", ex);
                return string.Empty;
            }
        }
        /// <summary>
        /// 获取json
        /// </summary>
        /// <param name="aResult">返回的实体类</param>
        /// <returns>json字符串</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String GetResultJson(Result aResult)
        {
            // Non-generic counterpart of GetResultJson<T> with the same empty-string handling for
            // null and for exceptions.
            try
            {
                if (null == aResult)
                {
                    return String.Empty;
                }
                return MyJson.SerializeObject(aResult);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ServiceManager.GetResultJson:", ex);
                return string.Empty;
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Holds the service, request and latest response for one GetWeixinCode call. Add writes
        /// _Result on the worker task and GetWeixinCode reads it after Wait, so the field is
        /// reliable only when the wait has completed.
        /// </summary>
        private sealed class ObjectResult<T>
        {
            public Result<getWeixinCodeLinkRsp> _Result;

            public SoftService _Service;

            public getWeixinCodeLinkReq _PostData;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void Add()
            {
                // At most two attempts are made with no delay between them. The loop stops at the
                // first Success, so a failure followed by a success leaves the success in _Result,
                // while two failures leave the second response there.
                for (int i = 0; i < 2; i++)
                {
                    this._Result = this._Service.getWeixinImage(this._PostData);
                    // Only status is checked here; a Success with a null body still ends the loop,
                    // and GetWeixinCode then treats that response as a failure.
                    if (this._Result.status == ResutStatus.Success)
                    {
                        break;
                    }
                }
            }
        }
    }
}
