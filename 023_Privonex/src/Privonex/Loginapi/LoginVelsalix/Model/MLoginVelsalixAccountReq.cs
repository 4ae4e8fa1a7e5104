/*
 * Request and response models for a Velsalix account login. The request carries the role, the
 * credentials, a private extra value and an optional callback that turns a response into a
 * LoginApiResult. The response carries the account id, names, credentials, token, app key, owner
 * window and two child-account lists.
 */
#nullable enable
using Privonex.Loginapi.Model;
using Privonex.Loginapi.MyEnum;
using System;
using System.Collections.Generic;

namespace Privonex.Loginapi.LoginVelsalix.Model
{
    public class MLoginVelsalixAccountReq
    {
        /// <summary>
        /// Account changes are allowed by default, so callers must set CanChangeAccount to false to
        /// forbid them.
        /// </summary>
        public MLoginVelsalixAccountReq() => CanChangeAccount = true;

        public EAccRole AccRole { get; set; } //账户角色
        public string? AccountName { get; set; }
        public string? AccountPassword { get; set; }
        /// <summary>
        /// This field is private with internal accessors, so only code in this assembly can read or
        /// set it, and it stays null until set.
        /// </summary>
        private string? extraValue;
        internal string? GetExtraValue() => extraValue;
        internal void SetExtraValue(string? value) => extraValue = value;
        public Func<MLoginVelsalixAccountRsp, LoginApiResult>? LoginedCallback;//登录之后的回调函数
        public bool CanChangeAccount { get; set; }//是否能更换账户
        public bool IsReLogin { get; set; } //是否需要重新登录账户
    }

    public class MLoginVelsalixAccountRsp
    {
        public MLoginVelsalixAccountRsp()
        {
        }

        public long AccountId { get; set; }
        public string? AccountName { get; set; }
        public string? LoginName { get; set; }
        public string? LoginPassword { get; set; }
        public string? Token { get; set; }
        public string? AppKey { get; set; }
        public bool IsReLogin { get; set; } //是否需要重新登录账户

        /// <summary>
        /// The owner is a WPF System.Windows.Window, which ties this response type to WPF.
        /// </summary>
        public System.Windows.Window? Owner { get; set; }

        public List<LoginVelsalix.VelsalixApi.Model.ChildrenAccount>? ChildrenAccounts { get; set; }
        public List<LoginVelsalix.VelsalixApi.Model.ChildrenAccount>? UsedChildrenAccounts { get; set; }

    }
}
