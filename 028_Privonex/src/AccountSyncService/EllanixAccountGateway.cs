/*
 * Wraps remote account and user operations from the SDK's Account and User classes in static
 * methods, each placing its SDK call inside a try/catch that logs failures and converts them into
 * a return value. Result-returning methods hand back the server response on success or on an
 * ordinary failure, but replace an Exception-status response or a thrown exception with a newly
 * built Result. Bool methods report success through the return value and pass data and a
 * user-facing message through out parameters, which are set before the SDK call. Queue* methods
 * run the synchronous methods on ThreadWorkHelper.Pool and discard their messages. The class holds
 * no fields, so its calls need no particular order; StartTrial alone reads runtime state held
 * elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infrastructure;
using Jw.Common;
using Jw.SDK.Ellanix;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models.Controls;
using Logging;
using UserService = Jw.SDK.Ellanix.UserService;

namespace AccountSyncService
{
    /// <summary>
    /// Every member is static and the class declares no fields, so concurrent calls from the pool
    /// and from callers share nothing here beyond what the SDK and logger themselves hold.
    /// </summary>
    internal class EllanixAccountGateway : ServiceBase
    {
        #region 操作-小鹿原创

        /// <summary>
        /// 账户删除
        /// </summary>
        /// <param name="aPara"></param>
        /// <returns></returns>
        internal static Result DeleteAccount(User.AccDeleteRequest aPara)
        {
            // The try makes any exception from the SDK call, or from reading the response, end in
            // the catch below as an Error Result instead of reaching the caller.
            try {
                // Product id, platform and the list of account ids come straight from the request
                // object; nothing is checked locally, so an empty or null list is left for the SDK
                // and server to handle.
                var response = Account.DeleteAcount(aPara.Proid, aPara.Plat, aPara.Accids);
                // On success the server's own Result is returned untouched, with its head and any
                // body, so callers see exactly what the server sent.
                if (response.status == ResutStatus.Success) { return response; }

                // An Exception-status response is logged as serialized JSON and then swapped for a
                // new Result holding only status Exception and the network-error text; the
                // server's head.s is not carried over, so callers cannot read a server code in
                // this case.
                if (response.status == ResutStatus.Exception) {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return new Result() { status = ResutStatus.Exception, head = new ResultHeader() { des = "网络异常" } };
                }
                // Any other non-success status keeps the server Result, so the caller can still
                // inspect head.s and head.des; if head were null, this dereference would throw and
                // the catch would produce the Error Result instead.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[账户添加]失败," + response.head.des);
                return response;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[账户删除]失败", ex);
                // The locally built failure sets head.s to 3, the same value used by every catch
                // block in this file that returns a Result, so callers can tell a locally caught
                // exception from a server reply carrying a different code.
                return new Result() { status = ResutStatus.Error, head = new ResultHeader() { des = "请求服务器失败", s = 3 } };
            }
        }

        /// <summary>
        /// 账户添加
        /// </summary>
        /// <param name="aPara"></param>
        /// <returns></returns>
        internal static Result AddAccount(Account.MAccAdd aPara)
        {
            // Follows the same three-way mapping as DeleteAccount: Success and ordinary failures
            // return the server Result, an Exception status becomes a fresh Result without a
            // server code, and a thrown exception becomes status Error with head.s 3.
            try {
                // The request object goes to the SDK as received, with no local validation of its
                // fields.
                var response = Account.AddAcount(aPara);
                if (response.status == ResutStatus.Success) { return response; }

                if (response.status == ResutStatus.Exception) {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    // The replacement Result is non-generic and has no body, matching this
                    // method's return type.
                    return new Result() { status = ResutStatus.Exception, head = new ResultHeader() { des = "网络异常" } };
                }
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[账户添加]失败," + response.head.des);
                return response;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[账户添加]失败", ex);
                return new Result() { status = ResutStatus.Error, head = new ResultHeader() { des = "请求服务器失败", s = 3 } };
            }
        }

        /// <summary>
        /// 账户添加
        /// </summary>
        /// <param name="aPara"></param>
        /// <returns></returns>
        internal static Result<UserService.ResAccAddsResponse> AddAgentAccount(UserService.AccAddsRequest aPara)
        {
            // Returns the generic Result, so on success callers may read the body; the replacement
            // Result built for Exception status or a thrown exception has no body set, so callers
            // must check status before using it.
            try {
                // The agent request is passed to the SDK unchanged.
                var response = Account.AddAgent(aPara);
                if (response.status == ResutStatus.Success) { return response; }

                if (response.status == ResutStatus.Exception) {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    // A new generic Result is built so the return type still matches; only status
                    // and des are filled.
                    return new Result<UserService.ResAccAddsResponse>() { status = ResutStatus.Exception, head = new ResultHeader() { des = "网络异常" } };
                }
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[账户添加]失败," + response.head.des);
                return response;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[账户添加]失败", ex);
                return new Result<UserService.ResAccAddsResponse>() { status = ResutStatus.Error, head = new ResultHeader() { des = "请求服务器失败", s = 3 } };
            }
        }
        #endregion

        #region 用户
        /// <summary>
        /// 账户添加
        /// </summary>
        /// <param name="aPara"></param>
        /// <returns></returns>
        internal static Result<UserService.AccAddsAgentResponse> AddAccountsAgent(UserService.AccAddsAgentRequest aPara)
        {
            // Same mapping as AddAgentAccount, but for the batch-agent request and its response
            // type; success returns the server's body unchanged.
            try {
                var response = Account.AccAddsAgent(aPara);
                if (response.status == ResutStatus.Success) { return response; }

                if (response.status == ResutStatus.Exception) {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return new Result<UserService.AccAddsAgentResponse>() { status = ResutStatus.Exception, head = new ResultHeader() { des = "网络异常" } };
                }
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[账户添加]失败," + response.head.des);
                return response;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("[账户添加]失败", ex);
                // As in the other Result-returning methods, a thrown exception yields status
                // Error, des "请求服务器失败" and head.s 3.
                return new Result<UserService.AccAddsAgentResponse>() { status = ResutStatus.Error, head = new ResultHeader() { des = "请求服务器失败", s = 3 } };
            }
        }

        /// <summary>
        /// Bool pattern shared by most methods below: true only when the SDK reports Success; false
        /// otherwise, with aErrMsg set to the network-error text for Exception status, to a message
        /// carrying head.s for other statuses, or left at its default after a thrown exception.
        /// </summary>
        internal static bool GetUserInfo(out UserService.InfoResponse aInfo, out string aErrMsg)
        {
            // Both out parameters are set before the try so every return path, including the
            // catch, leaves them defined: null info and the generic server-failure message.
            aInfo = null;
            aErrMsg = "请求服务器失败";
            try {
                var response = User.Info();
                // Success alone is enough to return true; the body is not checked for null, so a
                // caller may receive true with aInfo null.
                if (response.status == ResutStatus.Success) {
                    aInfo = response.body;
                    return true;
                }
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }
                // Example: a reply with status Error and head.s 1234 yields aErrMsg
                // "请求服务器失败，errcode=1234", while the log line records head.des instead.
                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                // The catch does not touch aErrMsg, so a thrown exception reaches the caller as
                // false plus the default "请求服务器失败" set above.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("用户信息获取 - 异常", ex);
                return false;
            }
        }

        /// <summary>
        /// Same flow as GetUserInfo but fetches the user cache object; on Success aInfo is the body
        /// as returned, which may be null.
        /// </summary>
        internal static bool GetUser(out User.MUserCache aInfo, out string aErrMsg)
        {
            aInfo = null;
            aErrMsg = "请求服务器失败";
            try {
                // No parameters are sent, so the user fetched is whatever the SDK session already
                // identifies.
                var response = User.GetUser();
                if (response.status == ResutStatus.Success) {
                    aInfo = response.body;
                    return true;
                }
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }
                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("用户信息获取 - 异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 设置uid
        /// </summary>
        /// <param name="aUid"></param>
        /// <param name="aErrMsg"></param>
        /// <returns></returns>
        internal static bool SetUser(long aUid, out string aErrMsg)
        {
            aErrMsg = "请求服务器失败";
            try {
                // The uid is passed through without a range check; whether zero or a negative
                // value is accepted is left to the server.
                var response = User.SetUser(aUid);
                if (response.status == ResutStatus.Success) { return true; }
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }
                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("用户信息获取 - 异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 设置uname
        /// </summary>
        /// <param name="aUname"></param>
        /// <param name="aErrMsg"></param>
        /// <returns></returns>
        internal static bool EditUserName(string aUname, out string aErrMsg)
        {
            aErrMsg = "请求服务器失败";
            try {
                var response = User.EditUName(aUname);
                if (response.status == ResutStatus.Success) { return true; }
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }
                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                // A thrown exception leaves aErrMsg at the default server-failure text assigned
                // before the try.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("用户信息变更 - 异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 权限获取-批量
        /// </summary>
        /// <param name="aProducts"></param>
        /// <param name="aPermissionList"></param>
        /// <param name="aErrMsg"></param>
        /// <returns></returns>
        internal static bool GetPermissionList(List<EProduct> aProducts, out List<User.ResPersResponse> aPermissionList, out string aErrMsg)
        {
            aPermissionList = null;
            aErrMsg = "请求服务器失败";
            try {
                // If aProducts is null, the instance ToArray call throws and the catch returns
                // false with the default message; an empty list is sent as an empty array.
                var response = User.GetPermissions(aProducts.ToArray());
                if (response.status == ResutStatus.Success) {
                    aPermissionList = response.body;
                    return true;
                }
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }
                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("权限获取 - 异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 证件校验
        /// </summary>
        /// <param name="aProductID"></param>
        /// <param name="aPermission"></param>
        /// <param name="aErrMsg"></param>
        /// <returns></returns>
        internal static bool GetPermission(EProduct aProductID, out User.ResPersResponse aPermission, out string aErrMsg)
        {
            aPermission = null;
            aErrMsg = "请求服务器失败";
            // Wraps the one product id in an array because the SDK call accepts an array of
            // products.
            EProduct[] tProducts = new EProduct[] { aProductID };
            try {
                var response = User.GetPermissions(tProducts.ToArray());
                // Success alone is not enough here: the body must be non-null and non-empty, and
                // element 0 is taken as the answer for the requested product.
                if (response.status == ResutStatus.Success && response.body != null && response.body.Count > 0) {
                    aPermission = response.body[0];
                    return true;
                }
                // A Success reply with an empty or null body skips both earlier branches and ends
                // below with the errcode message. Example: status Success, body empty, head.s 0
                // gives "请求服务器失败，errcode=0" and false.
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }
                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("权限获取 - 异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 巨擘证件检查
        /// code-==104 巨擘
        /// </summary>
        /// <param name="aPermission"></param>
        /// <param name="aErrMsg"></param>
        /// <returns></returns>
        internal static bool GetProduct104Permission(out User.ResPersResponse aPermission, out string aErrMsg)
        {
            // Thin alias with a fixed product value; result, out values and error handling are
            // entirely those of GetPermission.
            return GetPermission(EProduct.Softgiant, out aPermission, out aErrMsg);
        }

        /// <summary>
        /// 巨轮证件检查
        /// code-==105 巨轮
        /// </summary>
        /// <param name="aPermission"></param>
        /// <param name="aErrMsg"></param>
        /// <returns></returns>
        internal static bool GetProduct105Permission(out User.ResPersResponse aPermission, out string aErrMsg)
        {
            // Another fixed-product alias of GetPermission, differing from the previous one only
            // in the enum value passed.
            return GetPermission(EProduct.SoftgiantWheel, out aPermission, out aErrMsg);
        }

        /// <summary>
        /// 服务证件检查
        /// code-==1000 账户转移服务
        /// </summary>
        /// <param name="aPermission"></param>
        /// <param name="aErrMsg"></param>
        /// <returns></returns>
        internal static bool GetProduct1000Permission(out User.ResPersResponse aPermission, out string aErrMsg)
        {
            // Fixed-product alias of GetPermission; callers needing another product should call
            // GetPermission directly.
            return GetPermission(EProduct.AccTransfer, out aPermission, out aErrMsg);
        }

        /// <summary>
        /// 短信次数发送
        /// </summary>
        /// <param name="aMobile"></param>
        /// <param name="aCode"></param>
        /// <param name="aErrMsg"></param>
        /// <returns></returns>
        internal static bool SendSms(string aMobile, out string aCode, out string aErrMsg)
        {
            // aCode starts empty so that every false path, including the catch, hands back an
            // empty string instead of an unassigned value.
            aCode = string.Empty;
            aErrMsg = "请求服务器失败";
            try {
                var response = User.SendSms(aMobile, User.SmsType.MobileCheck);
                if (response.status == ResutStatus.Success) {
                    // Success with a body returns its Code; Success without a body is treated as a
                    // failure, formatting head.s into the message and logging the mobile number.
                    if (response.body != null) { aCode = response.body.Code; return true; }
                    aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"获取验证码失败，响应正常但未获取验证码值。{aMobile}.");
                    return false;
                }
                // Unlike most methods in this class, there is no separate Exception-status branch:
                // any non-success reply, including one with status Exception, is mapped by head.s
                // here.
                switch (response.head.s) {
                    case 100301:
                        aErrMsg = "该手机号格式不正确，请检查";
                        break;

                    case 100302:
                        aErrMsg = "该手机号超出每日获取验证码的限制，请前往多个应用平台的【个人中心】做身份校验";
                        break;

                    case 100303:
                        aErrMsg = "验证码超出最大发送次数，请联系合作方工作人员";
                        break;

                    // Example: head.s 100304 sets the message to wait 60 seconds before asking
                    // again; a code outside 100301–100304 falls to the default errcode text.
                    case 100304:
                        aErrMsg = "请耐心等待60s后重新获取";
                        break;

                    default:
                        aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                        break;
                }
                // Every non-success reply is logged with head.des before returning false,
                // whichever message the switch chose.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取验证码失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取验证码失败", ex);
                return false;
            }
        }

        /// <summary>
        /// 修改密码-通过手机
        /// </summary>
        /// <param name="aProductID">产品ID</param>
        /// <param name="aMobile"></param>
        /// <param name="aPwd"></param>
        /// <param name="aCode"></param>
        /// <param name="aErrMsg"></param>
        /// <returns></returns>
        internal static bool ResetPasswordByMobile(EProduct aProductID, string aMobile, string aPwd, string aCode, out string aErrMsg)
        {
            aErrMsg = "请求服务器失败";
            try {
                UserService.EditPwdByMobileRequest request = new UserService.EditPwdByMobileRequest();
                request.Mobile = aMobile;
                request.Code = aCode;
                request.Pwd = aPwd;
                request.SProId = aProductID;
                // The SDK call takes mobile, code, new password and product as separate arguments,
                // in that order.
                var response = User.EditPwdByMobile(aMobile, aCode, aPwd, aProductID);
                if (response.status == ResutStatus.Success) { return true; }

                // Codes 101702 to 101704 get fixed messages; 101704 reuses the generic
                // server-failure text.
                switch (response.head.s) {
                    case 101702:
                        aErrMsg = "您的账号未通过密保验证";
                        break;

                    case 101703:
                        aErrMsg = "验证码不正确";
                        break;

                    case 101704:
                        aErrMsg = "请求服务器失败";
                        break;

                    default:
                        // In this format the first placeholder takes head.des and the second
                        // head.s. Example: des "x" and s 5 produce "修改密码失败，errcode=x，5".
                        aErrMsg = string.Format("修改密码失败，errcode={0}，{1}", response.head.des, response.head.s);
                        break;
                }
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("修改密码失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("修改密码失败", ex);
                return false;
            }
        }

        /// <summary>
        /// 修改密码-通过原密码
        /// </summary>
        /// <param name="aProductID">产品ID</param>
        /// <param name="aNewPwd"></param>
        /// <param name="aOldPwd"></param>
        /// <param name="aErrMsg"></param>
        /// <returns></returns>
        internal static bool ChangePassword(EProduct aProductID, string aNewPwd, string aOldPwd, out string aErrMsg)
        {
            aErrMsg = "请求服务器失败";
            try {
                // The SDK receives product, old password, new password: aOldPwd goes second and
                // aNewPwd third, the reverse of this method's parameter order.
                var response = User.EditPwdByOld(aProductID, aOldPwd, aNewPwd);

                if (response.status == ResutStatus.Success) { return true; }

                // As with the mobile reset, a non-success reply is mapped by head.s without a
                // separate Exception-status branch; 100801 reuses the generic server-failure text.
                switch (response.head.s) {
                    case 100801:
                        aErrMsg = "请求服务器失败";
                        break;

                    case 100802:
                        aErrMsg = "密码错误";
                        break;

                    case 100803:
                        aErrMsg = "该号码不存在";
                        break;

                    case 100804:
                        aErrMsg = "号码已被冻结";
                    break;

                    default:
                        // Same message layout as the mobile reset: head.des fills the errcode slot
                        // and head.s follows it.
                        aErrMsg = string.Format("修改密码失败，errcode={0}，{1}", response.head.des, response.head.s);
                        break;
                }
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("修改密码失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("修改密码失败", ex);
                return false;
            }
        }

        /// <summary>
        /// 金币交易
        /// </summary>
        /// <param name="aToUserId"></param>
        /// <param name="aAmount"></param>
        /// <param name="aErrMsg"></param>
        /// <returns></returns>
        internal static bool TransferAccount(long aToUserId, long aAmount, out string aErrMsg)
        {
            aErrMsg = "请求服务器失败";
            try {
                // A single call with no retry; a caller retrying after false could repeat a
                // transfer the server had already applied, since failures after sending are not
                // distinguished here.
                var response = User.Transfer(aToUserId, aAmount);
                if (response.status == ResutStatus.Success) { return true; }
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }

                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("金币交易 - 异常", ex);
                return false;
            }
        }

        #region 记录最近使用
        /// <summary>
        /// Returns the server's recorded goods list on Success, which may be null; otherwise the
        /// standard bool error mapping applies.
        /// </summary>
        internal static bool GetRecordedGoods(out List<UserService.ResRecordGoodsResponse> aApps, out string aErrMsg)
        {
            aErrMsg = "请求服务器失败";
            aApps = null;
            try {
                // No parameters are sent, so the list returned is whatever the SDK session's user
                // has recorded.
                var response = User.RecordGetGoods();
                if (response.status == ResutStatus.Success) { aApps = response.body; return true; }
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }
                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("金币交易 - 异常", ex);
                return false;
            }
        }

        /// <summary>
        /// Same flow as GetRecordedGoods but for recorded accounts; on Success aAccounts is the
        /// body as returned.
        /// </summary>
        internal static bool GetRecordedAccounts(out List<UserService.ResRecordAccountResponse> aAccounts, out string aErrMsg)
        {
            aErrMsg = "请求服务器失败";
            aAccounts = null;
            try {
                var response = User.RecordGetAccount();
                if (response.status == ResutStatus.Success) { aAccounts = response.body; return true; }
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }
                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("金币交易 - 异常", ex);
                return false;
            }
        }

        /// <summary>
        /// Sets or clears the pinned flag of a product's usage record: aIsTop true pins it, false
        /// unpins it, both through the same SDK call.
        /// </summary>
        internal static bool RecordTopUsage(EProduct aProductID, bool aIsTop, out string aErrMsg)
        {
            aErrMsg = "请求服务器失败";
            try {
                var response = User.RecordUsingTop(aProductID, aIsTop);

                if (response.status == ResutStatus.Success) { return true; }
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }

                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("记录服务置顶 - 异常", ex);
                return false;
            }
        }

        /// <summary>
        /// Removes the usage record for one product; the server decides what happens if none
        /// exists, and any non-success status becomes false with the usual message.
        /// </summary>
        internal static bool DeleteUsageRecord(EProduct aProductID, out string aErrMsg)
        {
            aErrMsg = "请求服务器失败";
            try {
                var response = User.RecordUsingDel(aProductID);

                if (response.status == ResutStatus.Success) { return true; }
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }

                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("记录服务取消置顶 - 异常", ex);
                return false;
            }
        }

        /// <summary>
        /// Fire-and-forget form of DeleteUsageRecord: returns as soon as the work is queued, and
        /// the outcome is visible only in the log because the error message is dropped.
        /// </summary>
        internal static void QueueDeleteUsage(EProduct aProductID)
        {
            // No try surrounds the queuing call here, unlike QueueAccountTop, so an exception
            // thrown by ThreadWorkHelper.Pool itself would reach the caller.
            ThreadWorkHelper.Pool(() =>
            { string tErrMsg; DeleteUsageRecord(aProductID, out tErrMsg);
            });
        }

        /// <summary>
        /// Fire-and-forget form of RecordTopUsage; the enum and flag are captured by value, so
        /// later changes by the caller do not affect the queued request.
        /// </summary>
        internal static void QueueTopUsage(EProduct aProductID, bool aIsTop)
        {
            ThreadWorkHelper.Pool(() =>
            { string tErrMsg; RecordTopUsage(aProductID, aIsTop, out tErrMsg);
            });
        }

        /// <summary>
        /// Fetches the permission item list; on Success aList is the server body as returned,
        /// possibly null.
        /// </summary>
        internal static bool GetPerItemList(out List<UserService.PerItemResponse> aList, out string aErrMsg)
        {
            aList = null;
            aErrMsg = "请求服务器失败";
            try {
                var response = User.PerList();
                if (response.status == ResutStatus.Success) {
                    aList = response.body;
                    return true;
                }
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }
                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("想要用的权限列表 - 异常", ex);
                return false;
            }
        }

        /// <summary>
        /// Fetches a history report of the requested type; the type enum is passed through
        /// unchanged and the result is the body as returned on Success.
        /// </summary>
        internal static bool GetHistoryReport(UserService.EHistoryReportType aType, out UserService.ResHistoryReportResponse aResult, out string aErrMsg)
        {
            aResult = null;
            aErrMsg = "请求服务器失败";
            try {
                var response = User.HistoryReport(aType);
                if (response.status == ResutStatus.Success) {
                    aResult = response.body;
                    return true;
                }
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }
                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("历史举报 - 异常", ex);
                return false;
            }
        }

        /// <summary>
        /// Shared worker behind RecordProductUsage and RecordAccountUsage. It returns a Result
        /// using the same mapping as the account methods, but both callers ignore it, so the
        /// outcome is seen only in the log.
        /// </summary>
        private static Result DoRecordUsing(UserService.RecordUsingRequest aRecord)
        {
            try {
                // The product enum is cast to int for the SDK call, while Plat and Accid go
                // through as already stored in the request.
                var response = User.RecordUsing((int)aRecord.Proid, aRecord.Plat, aRecord.Accid);
                if (response.status == ResutStatus.Success) { return response; }

                if (response.status == ResutStatus.Exception) {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return new Result() { status = ResutStatus.Exception, head = new ResultHeader() { des = "网络异常" } };
                }
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("金币交易失败," + response.head.des);
                return response;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("金币交易失败", ex);
                // Like the other Result methods, a caught exception becomes status Error with
                // head.s 3.
                return new Result() { status = ResutStatus.Error, head = new ResultHeader() { des = "请求服务器失败", s = 3 } };
            }
        }

        /// <summary>
        /// Queues DoRecordUsing on the pool. The extra try/catch keeps an exception that escapes
        /// DoRecordUsing, for example from logging, from ending the pool work without a log entry.
        /// </summary>
        private static void QueueRecordUsing(UserService.RecordUsingRequest aRecord)
        {
            ThreadWorkHelper.Pool(() =>
            {
                try { DoRecordUsing(aRecord);
                }
                catch (Exception ex) {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("记录最近使用-异步-id 服务", ex);
                }
            });
        }

        /// <summary>
        /// Records usage of a product without an account: the request carries Plat -1 and Accid 0
        /// in place of a real platform and account id.
        /// </summary>
        internal static void RecordProductUsage( Jw.Common.EProduct aProductID, bool aIsAsync = false)
        {
            UserService.RecordUsingRequest tRecord = new UserService.RecordUsingRequest() {
                Proid = aProductID,
                Plat = -1,
                Accid = 0
            };
            // With aIsAsync true the record is queued and the method returns at once; with the
            // default false the caller blocks until the server replies.
            if (aIsAsync) {
                QueueRecordUsing(tRecord);
                return;
            }
            DoRecordUsing(tRecord);
        }

        /// <summary>
        /// Account-level variant of RecordProductUsage: the platform enum is cast to int and the
        /// real account id is sent, with the same async or blocking choice.
        /// </summary>
        internal static void RecordAccountUsage( Jw.Common.EProduct aProductID, Jw.Common.EPlatform aPlatform, long aAccid, bool aIsAsync = false)
        {
            UserService.RecordUsingRequest tRecord = new UserService.RecordUsingRequest() {
                Proid = aProductID,
                Plat = (int)aPlatform,
                Accid = aAccid
            };
            if (aIsAsync) {
                QueueRecordUsing(tRecord);
                return;
            }
            DoRecordUsing(tRecord);
        }
        #endregion

        /// <summary>
        /// 服务平台代理账户信息
        /// </summary>
        /// <param name="aPlatform"></param>
        /// <param name="aAccid"></param>
        /// <param name="aInfo"></param>
        /// <param name="aErrMsg"></param>
        /// <returns></returns>
        internal static bool GetPlatformAgentInfo(Jw.Common.EPlatform aPlatform, long aAccid, out UserService.PlatAgentInfoResponse aInfo, out string aErrMsg)
        {
            aInfo = null;
            aErrMsg = "请求服务器失败";
            try {
                var response = User.PlatAgentInfo(aPlatform, aAccid);
                // A Success reply with a null body falls through to the errcode message below
                // instead of returning true.
                if (response.status == ResutStatus.Success && response.body != null) {
                    aInfo = response.body;
                    return true;
                }
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }
                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("获取账户代理详情失败", ex);
                return false;
            }
        }

        /// <summary>
        /// 账户置顶
        /// </summary>
        /// <param name="aPlatform"></param>
        /// <param name="aAccid"></param>
        /// <param name="aIsTop"></param>
        /// <param name="aErrMsg"></param>
        /// <returns></returns>
        internal static bool SetAccountTop(Jw.Common.EPlatform aPlatform, long aAccid, bool aIsTop, out string aErrMsg)
        {
            aErrMsg = "请求服务器失败";
            try {
                var response = User.RecordUsingTopAcc(aPlatform, aAccid, aIsTop);
                if (response.status == ResutStatus.Success) { return true; }
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }

                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("记录服务置顶 - 异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 账户授权与取消
        /// </summary>
        /// <param name="aAccBaseList"></param>
        internal static void QueueAccountTop(List<MAccBase> aAccBaseList)
        {
            try {
                if (aAccBaseList == null || aAccBaseList.Count == 0) {
                    return;
                }
                // The try around this call covers only queuing; failures during the later pool
                // work are handled inside SetAccountTop, not by this catch.
                ThreadWorkHelper.Pool(() =>
                {
                    // The closure holds the caller's list itself, not a copy, and enumerates it
                    // later on a pool thread; changing the list before or during that run alters
                    // what is sent, or makes foreach throw.
                    foreach (var item in aAccBaseList) {
                        string tErrMsg;
                        // One request per account, in list order; a false result for one item is
                        // neither reported nor stops the remaining items.
                        SetAccountTop(item.Platform, item.AccID, item.SetTop, out tErrMsg);//回传后台
                    }
                });
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("账户授权与取消 - 异常", ex);
            }
        }

        /// <summary>
        /// Sets the note of a single platform account; the note string is sent as given, with no
        /// local null or length check.
        /// </summary>
        internal static bool SetAccountNote(Jw.Common.EPlatform aPlatform, long aAccid, string aNote, out string aErrMsg)
        {
            aErrMsg = "请求服务器失败";
            try {
                var response = Account.AccNote(aPlatform, aAccid, aNote);
                if (response.status == ResutStatus.Success) { return true; }
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }

                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("授权与取消 - 异常", ex);
                return false;
            }
        }

        #region 账户备注
        /// <summary>
        /// 账户备注-批量
        /// </summary>
        /// <param name="aAccList"></param>
        /// <param name="aNote"></param>
        /// <param name="aErrMsg"></param>
        /// <returns></returns>
        internal static bool SetAccountsNote(List<MAccBase> aAccList, string aNote, out string aErrMsg)
        {
            aErrMsg = "请求服务器失败";
            try {
                // The grouping keeps list order within each platform and keeps duplicate ids.
                // Example: (P1,10), (P1,11), (P2,7) become {P1:[10,11], P2:[7]}.
                Dictionary<Jw.Common.EPlatform, List<long>> tAccdic = new Dictionary<Jw.Common.EPlatform, List<long>>();
                // A null or empty list is not rejected: an empty dictionary is still sent to the
                // server, which decides the outcome.
                if (aAccList != null && aAccList.Count > 0) {
                    foreach (var item in aAccList) {
                        // The first id seen for a platform creates its list; later ids for that
                        // platform are appended.
                        if (!tAccdic.ContainsKey(item.Platform)) {
                            tAccdic[item.Platform] = new List<long>() { item.AccID };
                        }
                        else {
                            tAccdic[item.Platform].Add(item.AccID);
                        }
                    }
                }

                var response = Account.AccNotes(tAccdic, aNote);
                if (response.status == ResutStatus.Success) { return true; }
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }

                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("账户备注 - 异常", ex);
                return false;
            }
        }

        /// <summary>
        /// Fire-and-forget batch note update; null or empty lists are dropped before queuing, so no
        /// empty request is sent on this path, unlike a direct call to SetAccountsNote.
        /// </summary>
        internal static void QueueAccountsNote(List<MAccBase> aAccList, string aNote)
        {
            try {
                if (aAccList == null || aAccList.Count == 0) {
                    return;
                }
                // The list is captured by reference and grouped only when the pool runs the work,
                // so callers should not change it after calling.
                ThreadWorkHelper.Pool(() =>
                { string tErrMsg; SetAccountsNote(aAccList, aNote, out tErrMsg);
                });
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("账户备注-异常", ex);
            }
        }
        #endregion

        #region 服务代理-员工账号收藏
        /// <summary>
        /// 收藏列表
        /// </summary>
        /// <param name="aList"></param>
        /// <param name="aErrMsg"></param>
        internal static bool GetFavorites(out List<UserService.FavoriteItemResponse> aList, out string aErrMsg)
        {
            aErrMsg = string.Empty;
            aList = null;
            try {
                // The type value 15 is the same one passed by AddFavorite, QueueAddFavorite and
                // SortFavorites, so these operate on the same favorite list; changing it in only
                // one place would split them.
                var response = User.FavoriteList(15L, true);
                if (response.status == ResutStatus.Success) {
                    aList = response.body;
                    return true;
                }
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }

                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("收藏列表 - 异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 收藏-单个添加
        /// </summary>
        internal static bool AddFavorite(long aObgId, int aIndex, out string aErrMsg)
        {
            return AddFavoriteItem(15L, aObgId, aIndex, out aErrMsg);
        }

        /// <summary>
        /// General add for any favorite type; like GetFavorites it leaves aErrMsg empty when an
        /// exception is caught.
        /// </summary>
        internal static bool AddFavoriteItem(long aType, long aObgId, int aIndex, out string aErrMsg)
        {
            aErrMsg = string.Empty;
            try {
                var response = User.FavoriteAdd(aType, aObgId, aIndex);
                if (response.status == ResutStatus.Success) { return true; }
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }

                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("收藏-单个添加 - 异常", ex);
                return false;
            }
        }

        /// <summary>
        /// Fire-and-forget add with type 15; the outcome appears only in the log.
        /// </summary>
        internal static void QueueAddFavorite(long aObgId, int aIndex)
        {
            ThreadWorkHelper.Pool(() =>
            {
                string tErrMsg;
                AddFavoriteItem(15L, aObgId, aIndex, out tErrMsg);
            });
        }

        /// <summary>
        /// 取消收藏
        /// </summary>
        internal static bool RemoveFavorite(long aObjid, out string aErrMsg)
        {
            aErrMsg = string.Empty;
            try {
                var response = User.FavoriteDel(aObjid, true);
                if (response.status == ResutStatus.Success) { return true; }
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }

                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("取消收藏 - 异常", ex);
                return false;
            }
        }

        /// <summary>
        /// Fire-and-forget removal; the id is captured by value when queued.
        /// </summary>
        internal static void QueueRemoveFavorite(long aObjid)
        {
            ThreadWorkHelper.Pool(() =>
            {
                string tErrMsg;
                RemoveFavorite(aObjid, out tErrMsg);
            });
        }

        /// <summary>
        /// 收藏排序
        /// </summary>
        internal static bool SortFavorites(List<MFavoriteItem> aList, out string aErrMsg)
        {
            aErrMsg = string.Empty;
            try {
                // Because this check returns true, callers cannot tell "nothing to sort" from a
                // sort the server accepted.
                if (aList == null || aList.Count == 0) {
                    return true;
                }
                // Builds a map from object id to sort value. Example: items (id 5, sort 1) and (id
                // 9, sort 2) give {5:1, 9:2}.
                Dictionary<long, int> tDic = new Dictionary<long, int>();
                foreach (var item in aList) {
                    // The indexer overwrites instead of throwing on a repeated id, so the last
                    // item wins: (5,1) then (5,3) sends {5:3}. A null AppInfo throws here and the
                    // catch returns false with an empty message.
                    tDic[item.AppInfo._objid] = item.Sort;
                }

                var response = User.FavoriteSort(15L, tDic);
                if (response.status == ResutStatus.Success) { return true; }
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }

                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("收藏排序 - 异常", ex);
                return false;
            }
        }

        /// <summary>
        /// Starts a trial for a product using the SMS code. Besides its arguments, it reads the
        /// version id from LimitSettings and the uid of the current user from RuntimeManager, so a
        /// current user must already be set.
        /// </summary>
        internal static bool StartTrial(string aLoginMobile, string aCode, EProduct aProductID, out string aErrMsg)
        {
            aErrMsg = string.Empty;
            try {
                // If RuntimeManager has no current user, reading Uid throws and the catch returns
                // false with the empty message set above.
                var response = User.Trial(aProductID, LimitSettings.ListLimits.GetVersionId(), aCode, Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.Uid);
                // A reply with head.s 901004 is treated like Success and returns true; on a real
                // Success the || short-circuits, so head is not read.
                if (response.status == ResutStatus.Success || response.head.s == 901004) { return true; }
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }

                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("试用 - 异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 企业数
        /// </summary>
        /// <param name="aType"></param>
        /// <param name="aPlatforms"></param>
        /// <param name="aTotal"></param>
        /// <param name="aErrMsg"></param>
        internal static bool CountAccountsByPlatform(long aType, List<EPlatform> aPlatforms, out int aTotal, out string aErrMsg)
        {
            aTotal = 0;
            aErrMsg = "请求服务器失败";
            try {
                // The platform list and type are passed through; null or empty lists are not
                // checked locally.
                var response = User.AccPlatNum(aPlatforms, aType);
                if (response.status == ResutStatus.Success) {
                    if (response.body != null && response.body.Count > 0) {
                        foreach (var item in response.body) {
                            // Adds up the Value of every returned entry. Example: entries with 3
                            // and 5 give aTotal 8; a null or empty body gives 0 and still returns
                            // true. The sum is plain int addition, which wraps on overflow unless
                            // the build enables checked arithmetic.
                            aTotal += item.Value;
                        }
                    }
                    return true;
                }
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }
                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("登录", ex);
                return false;
            }
        }
        #endregion

        #region 企业管理 [企业列表|企业添加|企业编辑|批量删除]
        /// <summary>
        /// 企业列表
        /// </summary>
        /// <param name="aResult"></param>
        /// <param name="aErrMsg"></param>
        /// <returns></returns>
        internal static bool GetCompanies(out List<UserService.UserCompanyItem> aResult, out string aErrMsg)
        {
            aResult = null;
            aErrMsg = "请求服务器失败";
            try {
                var response = User.CompanyList();
                if (response.status == ResutStatus.Success) {
                    aResult = response.body;
                    return true;
                }
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }
                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("企业列表 - 异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 企业添加
        /// </summary>
        /// <param name="aName"></param>
        /// <param name="aResult"></param>
        /// <param name="aErrMsg"></param>
        /// <returns></returns>
        internal static bool AddCompany(string aName, out UserService.UserCompanyAddItemResponse aResult, out string aErrMsg)
        {
            aResult = null;
            aErrMsg = "请求服务器失败";
            try {
                var response = User.CompanyAdd(aName);
                if (response.status == ResutStatus.Success) {
                    aResult = response.body;
                    return true;
                }
                // The Exception branch returns early with its own JSON log, so only the other
                // failures reach the shared log line at the end.
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }
                else if (response.head.s == 995204) {
                    aErrMsg = "企业名称存在敏感词，请使用其他名称";
                }
                else if (response.head.s == 995206) {
                    aErrMsg = "请求服务器失败";
                }
                else {
                    aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                }
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("企业添加 - 异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 企业编辑
        /// </summary>
        /// <param name="aCmpId"></param>
        /// <param name="aName"></param>
        /// <param name="aErrMsg"></param>
        /// <returns></returns>
        internal static bool EditCompany(long aCmpId, string aName, out string aErrMsg)
        {
            aErrMsg = "请求服务器失败";
            try {
                var response = User.CompanyEdit(aCmpId, aName);
                if (response.status == ResutStatus.Success) {
                    return true;
                }
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }
                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("企业编辑 - 异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 企业 批量删除
        /// </summary>
        /// <param name="aCids"></param>
        /// <param name="aErrMsg"></param>
        /// <returns></returns>
        internal static bool DeleteCompanies(List<long> aCids, out string aErrMsg)
        {
            aErrMsg = "请求服务器失败";
            try {
                var response = User.CompanyDel(aCids);
                if (response.status == ResutStatus.Success) {
                    return true;
                }
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }
                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("企业 批量删除 - 异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 账户归属企业
        /// </summary>
        /// <param name="aPlatform"></param>
        /// <param name="aAccid"></param>
        /// <param name="aCmpId"></param>
        /// <param name="aErrMsg"></param>
        internal static bool CompareAccount(Jw.Common.EPlatform aPlatform, long aAccid, long aCmpId, out string aErrMsg)
        {
            aErrMsg = "请求服务器失败";
            try {
                var response = User.AccCmp(aAccid, aPlatform, aCmpId);
                if (response.status == ResutStatus.Success) { return true; }
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }

                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("账户归属企业 - 异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 账户归属企业 批量
        /// </summary>
        /// <param name="aAccList"></param>
        /// <param name="aCmpId"></param>
        /// <param name="aErrMsg"></param>
        internal static bool CompareAccounts(List<MAccBase> aAccList, long aCmpId, out string aErrMsg)
        {
            aErrMsg = "请求服务器失败";
            try {
                Dictionary<Jw.Common.EPlatform, List<long>> tAccdic = new Dictionary<Jw.Common.EPlatform, List<long>>();
                // A null or empty list still produces a request with an empty dictionary rather
                // than returning early.
                if (aAccList != null && aAccList.Count > 0) {
                    foreach (var item in aAccList) {
                        if (!tAccdic.ContainsKey(item.Platform)) {
                            tAccdic[item.Platform] = new List<long>() { item.AccID };
                        }
                        else {
                            tAccdic[item.Platform].Add(item.AccID);
                        }
                    }
                }

                var response = User.AccCmps(aCmpId, tAccdic);
                if (response.status == ResutStatus.Success) { return true; }
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }

                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("账户归属企业 - 异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 账户归属企业 批量
        /// </summary>
        /// <param name="aAccList"></param>
        /// <param name="aCompanyId"></param>
        internal static void QueueCompanyAccounts(List<MAccBase> aAccList, long aCompanyId)
        {
            try {
                if (aAccList == null || aAccList.Count == 0) {
                    return;
                }
                ThreadWorkHelper.Pool(() =>
                {
                    string tErrMsg;
                    // The caller's list is grouped only when the pool runs this work, so it should
                    // not be modified after the call.
                    CompareAccounts(aAccList, aCompanyId, out tErrMsg);
                });
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("账户归属企业 批量 - 异常", ex);
            }
        }
        #endregion

        /// <summary>
        /// 员工账户统计 今日报表
        /// </summary>
        /// <param name="aPlatform">0=全部</param>
        /// <param name="aIsAll"></param>
        /// <param name="aResult"></param>
        /// <param name="aErrMsg"></param>
        internal static bool GetAccountTodayReport(int aPlatform, bool aIsAll, out List<UserService.AccTodayReportItemResponse> aResult, out string aErrMsg)
        {
            aErrMsg = "请求服务器失败";
            aResult = null;
            try {
                // The flag is inverted into the SDK argument: aIsAll true sends 0 and false sends
                // 1, with aPlatform passed unchanged as the second argument.
                var response = User.AccountTodayReport(aIsAll ? 0 : 1, aPlatform);
                if (response.status == ResutStatus.Success) {
                    aResult = response.body;
                    return true;
                }
                if (response.status == ResutStatus.Exception) {
                    aErrMsg = "网络异常";
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("网络异常," + MyJson.SerializeObject(response));
                    return false;
                }

                aErrMsg = string.Format("请求服务器失败，errcode={0}", response.head.s);
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("请求服务器失败," + response.head.des);
                return false;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("账户统计 今日报表 - 异常", ex);
                return false;
            }
        }
        #endregion
    }
}
