using System.Windows;

namespace Privonex.Loginapi.LoginSogou.Model
{
    public class MLoginSogouAccountRsp
    {/// <summary>
     /// 帐号id
     /// </summary>
        public long AccountId { get; set; }

        /// <summary>
        /// 帐号名称
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// 登录帐号
        /// </summary>
        public string LoginName { get; set; }

        /// <summary>
        /// 登录密码
        /// </summary>
        public string LoginPassword { get; set; }

        /// <summary>
        /// 父窗口
        /// </summary>
        public Window Owner { get; set; }

    }
}
