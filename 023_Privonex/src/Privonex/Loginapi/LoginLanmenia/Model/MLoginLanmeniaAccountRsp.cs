/*
 * Carries the outcome of a successful login back to the caller: account identity, login
 * credentials, token, the owning Window and the lists of sub-accounts. It is the payload type of
 * the login window's LoginApiResult and the input that the request's LoginedCallback receives. The
 * constructor sets nothing, so numbers read 0, flags read false, and strings, lists and Owner stay
 * null until filled.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using Privonex.Loginapi.Lanmeniaapi.Model;

namespace Privonex.Loginapi.LoginLanmenia.Model
{
    /// <summary>
    /// 登录响应 参数
    /// </summary>
    public class MLoginLanmeniaAccountRsp
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public MLoginLanmeniaAccountRsp()
        {
        }
        /// <summary>
        ///  账户ID
        /// </summary>
        public long AccountId
        {
            // AccountId is a long; 0 means it was never assigned.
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
        /// 登录名
        /// </summary>
        public string LoginName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// 登录密码
        /// </summary>
        public string LoginPassword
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
            // This Token is separate from the request's Token property; nothing in this class
            // copies one to the other.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        ///  主窗口
        /// </summary>
        public Window Owner
        {
            // Owner holds a live WPF Window, so this object keeps that window reachable for as
            // long as the object is held.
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
        /// <summary>
        /// 子账号
        /// </summary>
        public List<ChildrenAccount> ChildrenAccounts
        {
            // ChildrenAccounts and UsedChildrenAccounts are separate lists of the same record
            // type. Neither list is created here, so check for null before enumerating or adding.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public List<ChildrenAccount> UsedChildrenAccounts
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }


    }
}
