using Pro.Common.EventHandler;
using System.Net;
using Privonex.AccountWarning.Domain.Enums;
using Logging;

namespace Privonex.AccountWarning.Domain.Models
{
    /// <summary>
    /// Holds what a user enters to log in, plus fields the login fills back in such as token,
    /// balance and state.
    /// </summary>
    public class LoginModel
    {
        public LoginModel()
        {
            // A new model starts with no login type chosen, so callers must set one before logging
            // in.
            LoginType = ELoginType.None;
            // Defaults allow cancelling, forbid renaming the account and leave input optional;
            // callers change these to alter the prompt.
            IsCanCancel = true;
            IsCanChangeName = false;
            IsMustInput = false;
            // Starts as an empty collection rather than null, so cookies can be added without a
            // null check.
            this.SetCookies = new CookieCollection();
        }
        /// <summary>
        /// 账号ID
        /// </summary>
        public long AccountID { set; get; }
        /// <summary>
        /// 账号名称
        /// </summary>
        public string AccountName { set; get; }

        /// <summary>
        /// 登录名称
        /// </summary>
        public string LoginName { set; get; }
        /// <summary>
        /// 登录密码
        /// </summary>
        public string AccountPassword { set; get; }
        /// <summary>
        ///电话号码 
        /// </summary>
        public string Phone { set; get; }
        /// <summary>
        /// 密保问题ID
        /// </summary>
        public int QuestionId { set; get; }
        /// <summary>
        /// 密保问题
        /// </summary>
        public string Question { set; get; }
        /// <summary>
        /// 返回信息
        /// </summary>
        public string MsgValue { set; get; }
        /// <summary>
        /// 账号状态
        /// </summary>
        public int AccountState { set; get; }
        /// <summary>
        ///余额
        /// </summary>
        public double Balance { set; get; }
        /// <summary>
        ///投注金额
        /// </summary>
        public double Cost { set; get; }

        /// <summary>
        /// Lower-case name differs from AppKey on LoginResultModel; keep both as they are, since
        /// serialized names may depend on them.
        /// </summary>
        public string appKey { set; get; }

        public string Token { set; get; }
        /// <summary>
        /// 登录状态
        /// </summary>
        public LogonState State { get; set; }

        public bool IsCanChangeName { set; get; }

        public bool IsCanCancel { set; get; }

        public bool IsMustInput { set; get; }

        public string HostURL { get; set; }
        /// <summary>
        ///登录方式 
        /// </summary>
        public ELoginType LoginType { set; get; }

        /// <summary>
        ///设置Cookies 
        /// </summary>
        public CookieCollection SetCookies { get; set; }
        /// <summary>
        /// 通知
        /// </summary>
        public CallBackHandler CallBackHandler;

    }
}
