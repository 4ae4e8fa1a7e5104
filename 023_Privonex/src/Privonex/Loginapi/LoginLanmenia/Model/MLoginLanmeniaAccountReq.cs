/*
 * Carries the caller's login input into the login window: role, name, password and token, plus a
 * callback that turns the login response into a LoginApiResult. The login window reads AccRole to
 * pick its login path. The internal extra token, extra secret and LoginFlag can be set only by
 * code inside this assembly.
 */
using System;
using Privonex.Loginapi.MyEnum;
using System.Runtime.CompilerServices;
using System.Windows;
using Privonex.Loginapi.Model;

namespace Privonex.Loginapi.LoginLanmenia.Model
{
    /// <summary>
    ///  请求登录 参数
    /// </summary>
    public class MLoginLanmeniaAccountReq
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        public MLoginLanmeniaAccountReq()
        {
            // CanChangeAccount starts as true for every new request, so a caller must clear it
            // explicitly to forbid switching accounts; every other member keeps its type default.
            this.CanChangeAccount = true;
        }
        /// <summary>
        /// 角色类型： Admin   UserTenant Agent
        /// </summary>
        public EAccRole AccRole
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// 账户名
        /// </summary>
        public string AccountName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// 账户密码
        /// </summary>
        public string AccountPassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// 票据
        /// </summary>
        public string Token
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 登录回调方法，
        /// </summary>
        public Func<MLoginLanmeniaAccountRsp, LoginApiResult> LoginedCallback;

        /// <summary>
        /// Internal flag that starts false; code outside this assembly cannot read or set it.
        /// </summary>
        internal bool LoginFlag;

        /// <summary>
        /// Private backing store reached only through the internal GetExtraToken and SetExtraToken
        /// pair; the secret below follows the same pattern.
        /// </summary>
        private string extraToken;
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal string GetExtraToken()
        {
            return this.extraToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal void SetExtraToken(string value)
        {
            this.extraToken = value;
        }

        private string extraSecret;
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal string GetExtraSecret()
        {
            return this.extraSecret;
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal void SetExtraSecret(string value)
        {
            this.extraSecret = value;
        }

        /// <summary>
        /// 允许切换账号登录
        /// </summary>
        public bool CanChangeAccount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 是否重新登录：
        ///   重连服务器时，重新连接nat，登录成功后，重新设置变量
        /// </summary>
        public bool IsReLogin
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
    }
}
