/*
 * Exposes the user controller's actions as typed methods, each forwarding to the inherited Request
 * with an EAction, optional post data and AMToken.LogonAccessToken, and returning the server's
 * Result. Login state is shared through the static LogonUserCache: Logon and LogonGuest write the
 * returned AToken into it on success, and Exit clears it on success. The token held there
 * therefore reflects the last successful logon until a successful exit. The four SendNotice
 * overloads convert their payload to Base64 and wrap it in SendNoticeReq, tagging it with a
 * message type so that they share one sendnotice action.
 */
using System.Collections.Generic;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels;
using Privonex.MainSDK.V2.MyModels.User;

namespace Privonex.MainSDK.V2.Api
{
    /// <summary>
    /// All methods of an instance go to EController.user, fixed once through the base constructor;
    /// instances carry no state of their own, since the token lives in the static LogonUserCache.
    /// </summary>
    public class UserService : ServiceBase
    {
        public UserService()
            : base(EController.user)
        {
        }


        /// <summary>
        /// [not login]验证手机号
        /// </summary>
        public Result IsMobile(IsMobile postData)
        {
            // The fourth argument is the slot Payment fills with its timeout; this and most
            // methods pass 0 there and true as the last flag, while the calls marked not login
            // still send LogonAccessToken like the rest.
            return Request(EAction.ismobile, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// [not login]验证用户名或邮箱
        /// </summary>
        public Result IsEmail(IsEmail postData)
        {
            return Request(EAction.isemail, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// [not login]发送短信
        /// </summary>
        public Result<ResSendSms> SendSms(SendSms postData)
        {
            // Generic Request<T> form: the response body is typed as ResSendSms, whereas the
            // non-generic form used by IsMobile returns a plain Result with no typed body.
            return Request<ResSendSms>(EAction.sendsms, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// [not login]注册
        /// </summary>
        public Result Register(Register postData)
        {
            return Request(EAction.register, postData, AMToken.LogonAccessToken, 0, true);
        }
        
        /// <summary>
        /// [not login]注册游客
        /// </summary>
        public Result<ResRegisterGuest> RegisterGuest(RegisterGuest postData)
        {
            return Request<ResRegisterGuest>(EAction.registerguest, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 添加子账户
        /// </summary>
        public Result UserAddChild(UserAddChild postData)
        {
            // UserAddChild has no not-login mark but is called exactly like the anonymous methods
            // around it.
            return Request(EAction.useraddchild, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// [not login]登陆
        /// </summary>
        public Result<MUserCache> Logon(Logon postData)
        {
            // The token is stored only when status is Success; a failed logon returns the result
            // unchanged and leaves any token from an earlier logon in the cache.
            var rlt = Request<MUserCache>(EAction.logon, postData, AMToken.LogonAccessToken, 0, true);
            if (rlt.status == ResutStatus.Success)
            {
                // Reads rlt.body without a null check, so a Success reply must carry a body; the
                // new token overwrites whatever was cached.
                LogonUserCache.AToken = rlt.body.AToken;
            }
            return rlt;
        }

        /// <summary>
        /// [not login]游客登陆
        /// </summary>
        public Result<MUserCache> LogonGuest(LogonGuest postData)
        {
            var rlt = Request<MUserCache>(EAction.logonguest, postData, AMToken.LogonAccessToken, 0, true);
            if (rlt.status == ResutStatus.Success)
            {
                // Same rule as Logon: a successful guest logon replaces the cached AToken, so only
                // one token, guest or normal, is held at a time.
                LogonUserCache.AToken = rlt.body.AToken;
            }
            return rlt;
        }

        /// <summary>
        /// [not login]通过手机号码修改密码
        /// </summary>
        public Result EditPwdByMobile(EditPwdByMobile postData)
        {
            return Request(EAction.editpwdmob, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 绑定手机号码
        /// </summary>
        public Result BindMobile(BindMobile postData)
        {
            return Request(EAction.bindmobile, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 获取用户信息
        /// </summary>
        public Result<MUserCache> GetUser()
        {
            // Uses the two-argument overload with no post data, the form shared by every
            // parameterless method here (GetUser, Info, GetWarnRule, IsBindWeixin).
            return Request<MUserCache>(EAction.getuser, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 设置用户信息
        /// </summary>
        public Result SetUser(SetUser postData)
        {
            return Request(EAction.setuser, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 退出登录
        /// </summary>
        public Result Exit()
        {
            // Sends null as post data; the cache is cleared only on Success, so after a failed
            // exit the old token stays cached.
            var rlt = Request(EAction.exit, null, AMToken.LogonAccessToken, 0, true);
            if (rlt.status == ResutStatus.Success)
            {
                LogonUserCache.Clear();
            }
            return rlt;
        }


        /// <summary>
        /// 获取个性化参数
        /// </summary>
        public Result<Info> Info()
        {
            return Request<Info>(EAction.info, AMToken.LogonAccessToken);
        }


        /// <summary>
        /// 修改个性化参数
        /// </summary>
        public Result Edit(Edit postData)
        {
            return Request(EAction.edit, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 修改用户名
        /// </summary>
        public Result EditUName(EditUName postData)
        {
            return Request(EAction.edituname, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 通过旧密码修改新密码 
        /// </summary>
        public Result EditPwdByOld(EditPwdByOld postData)
        {
            return Request(EAction.editpwdbyold, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        public Result EditPwd(EditPwd postData)
        {
            return Request(EAction.editpwd, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 添加授权账户
        /// </summary>
        public Result AccAdd(AccAdd postData)
        {
            return Request(EAction.accadd, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 查询授权账户
        /// </summary>
        public Result<ResAccAdds> AccAdds(AccAdds postData)
        {
            return Request<ResAccAdds>(EAction.accadds, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 修改授权账户
        /// </summary>
        public Result AccEdit(AccAdd postData)
        {
            // AccEdit posts the same AccAdd shape as AccAdd; only the action differs (accedit
            // versus accadd).
            return Request(EAction.accedit, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 删除授权账户
        /// </summary>
        public Result AccDelete(AccDelete postData)
        {
            return Request(EAction.accdel, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 获取授权账户列表
        /// </summary>
        public Result<List<ResAccList>> AccList(AccList postData)
        {
            // The body is typed as a list, with one ResAccList per entry.
            return Request<List<ResAccList>>(EAction.acclist, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 获取个人的信誉等级及星级
        /// </summary>
        public Result<ResPlatAgentInfo> PlatAgentInfo(PlatAgentInfo postData)
        {
            return Request<ResPlatAgentInfo>(EAction.painfo, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 二级密码修改接口
        /// </summary>
        public Result PlatAgentEditPwd(PlatAgentEditPwd postData)
        {
            return Request(EAction.paepwd, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 获取功能权限列表
        /// </summary>
        public Result<List<ResPers>> GetPermissions(GetPers postData)
        {
            return Request<List<ResPers>>(EAction.pers, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 支付（根据服务器端响应继续后续操作）
        /// </summary>
        public Result<ResPayment> Payment(Payment postData, int timeout = 2000)
        {
            // Unlike every other method, Payment lets the caller set the fourth argument; the
            // default 2000 is passed through unchanged, and passing 0 gives the same value the
            // other methods use.
            return Request<ResPayment>(EAction.payment, postData, AMToken.LogonAccessToken, timeout, true);
        }

        /// <summary>
        /// 多消息订阅服务提交（告警推送）
        /// </summary>
        public Result<object> SendNotice(Weixin_WarnNotice postData)
        {
            // Converts the whole notice object to a Base64 string with
            // EncryptUtil.FromObjectToBase64 and stores it in ct; mtp records which notice kind ct
            // holds, since all four overloads post to the same sendnotice action.
            var postData2 = new SendNoticeReq
            {
                mtp = EMsgType.Weixin_Ellanix_SoftWarn,
                ct = Privonex.MainSDK.Utils.Helper.EncryptUtil.FromObjectToBase64(postData)
            };
            return Request<object>(EAction.sendnotice, postData2, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 多消息订阅服务提交（日报推送）
        /// </summary>
        public Result<object> SendNotice(Weixin_ReportNotice postData)
        {
            var postData2 = new SendNoticeReq
            {
                mtp = EMsgType.Weixin_Ellanix_Report,
                ct = Privonex.MainSDK.Utils.Helper.EncryptUtil.FromObjectToBase64(postData)
            };
            return Request<object>(EAction.sendnotice, postData2, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 多消息订阅服务提交（奖励推送）
        /// </summary>
        public Result<object> SendNotice(Weixin_PrizeNotice postData)
        {
            var postData2 = new SendNoticeReq
            {
                mtp = EMsgType.Weixin_Ellanix_Prize,
                ct = Privonex.MainSDK.Utils.Helper.EncryptUtil.FromObjectToBase64(postData)
            };
            return Request<object>(EAction.sendnotice, postData2, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 多消息订阅服务提交（手机短信发送）
        /// </summary>
        public Result<object> SendNotice(MobileMsgReq postData)
        {
            // Text messages follow the same wrapping as the notice overloads, differing only in
            // the EMsgType value MoblieMsg_Aliyun_SoftWarn.
            var postData2 = new SendNoticeReq
            {
                mtp = EMsgType.MoblieMsg_Aliyun_SoftWarn,
                ct = Privonex.MainSDK.Utils.Helper.EncryptUtil.FromObjectToBase64(postData)
            };
            return Request<object>(EAction.sendnotice, postData2, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 设置告警消息通知规则
        /// </summary>
        public Result<object> SetWarnRule(WarnAlert postData)
        {
            // Results here are typed as object, so callers get the body without a fixed shape.
            return Request<object>(EAction.setwarnrule, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 查询用户告警消息通知规则
        /// </summary>
        public Result<WarnAlertRuleRsp> GetWarnRule()
        {
            return Request<WarnAlertRuleRsp>(EAction.getwarnrule, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 删除一条告警消息
        /// </summary>
        public Result<object> DelWarnRule(WarnAlertDelReq postData)
        {
            return Request<object>(EAction.delwarnrule, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 判断用户是否关联公众号
        /// </summary>
        public Result<object> IsBindWeixin()
        {
            return Request<object>(EAction.isbindwx, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 设置告警信息
        /// </summary>
        public Result<object> SetWarnInfo(List<WarnAlertInfo> postData)
        {
            // The list itself is posted as the body, not wrapped in a request object like the
            // other setters.
            return Request<object>(EAction.setwarninfo, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 权限转移
        /// </summary>
        public Result Transfer(Transfer postData)
        {
            return Request(EAction.transfer, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 用户升级为试用
        /// </summary>
        public Result Trial(MUserTrialReq postData)
        {
            return Request(EAction.trial, postData, AMToken.LogonAccessToken, 0, true);
        }
    }
}
