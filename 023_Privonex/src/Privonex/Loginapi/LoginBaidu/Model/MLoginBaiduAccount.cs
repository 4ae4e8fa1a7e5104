using System;
using System.Windows;

namespace Privonex.Loginapi.LoginBaidu.Model
{
    /// <summary>
    /// 登录请求
    /// </summary>
    public class MLoginBaiduAccountReq
    {
        /// <summary>
        /// CanChangeAccount defaults to true, so the account name stays editable unless the caller
        /// turns it off.
        /// </summary>
        public MLoginBaiduAccountReq()
        {
            this.CanChangeAccount = true;
        }
        /// <summary>
        /// 用户名
        /// </summary>
        public string AccountName{ get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string AccountPassword { get; set; }
        /// <summary>
        /// 密钥
        /// </summary>
        public string Token { get; set; }
        /// <summary>
        /// 指示是否可更改账户
        /// </summary>
        public bool CanChangeAccount { get; set; }
        /// <summary>
        /// 登录成功的回调
        /// </summary>
        public Func<MLoginBaiduAccountRsp, Privonex.Loginapi.Model.LoginApiResult> LoginedCallback;
    }
    /// <summary>
    /// 登录回调
    /// </summary>
    public class MLoginBaiduAccountRsp
    {
        public long AccountId { get; set; }

        public string AccountName { get; set; }

        public string LoginName { get; set; }

        public string LoginPassword { get; set; }
        /// <summary>
        /// 登录的载体
        /// </summary>
        public Window Owner { get; set; }
    }
}
