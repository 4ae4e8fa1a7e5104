/*
 * Holds the settings for a Weibo account login request: the account role, name, backup password,
 * whether switching accounts is allowed, a relogin flag and a callback run after login. Two
 * private values are reachable only through internal get and set pairs. Clone copies these through
 * those pairs, along with the name, password, switching flag, relogin flag and callback.
 */
using Privonex.Loginapi.MyEnum;
using Privonex.Loginapi.Model;
using System;

namespace Privonex.Loginapi.LoginWeibo.Model
{
    /// <summary>
    /// 微博登录账户请求
    /// </summary>
    public class MLoginWeiboAccountReq
    {
        /// <summary>
        /// Backing value for GetExtraInfo and SetExtraInfo; it stays null until SetExtraInfo is
        /// called.
        /// </summary>
        private string extraInfo;
        private bool extraFlag;

        /// <summary>
        /// 账号类型
        /// </summary>
        public EAccRole AccRole { get; set; }

        /// <summary>
        /// 微博账户名称
        /// </summary>
        public string AdvertiserName { get; set; }

        /// <summary>
        /// 微博账户密码-备用
        /// </summary>
        public string AdvertiserPassword { get; set; }

        /// <summary>
        /// 是否可以切换账户
        /// </summary>
        public bool CanChangeAdvertiser { get; set; } = true;

        /// <summary>
        /// 登录后的回调
        /// </summary>
        public Func<MLoginWeiboAccountRsp, LoginApiResult> LoginedCallback;

        internal string GetResourceText()
        {
            return "rannihfsWT8634";
        }

        internal string GetExtraInfo()
        {
            return extraInfo;
        }

        internal void SetExtraInfo(string value)
        {
            extraInfo = value;
        }

        internal bool GetExtraFlag()
        {
            return extraFlag;
        }

        internal void SetExtraFlag(bool value)
        {
            extraFlag = value;
        }

        /// <summary>
        /// 是否重新登陆
        /// </summary>
        public bool IsRelogin { get; set; }

        /// <summary>
        /// 克隆当前对象
        /// </summary>
        /// <returns></returns>
        internal MLoginWeiboAccountReq Clone()
        {
            // CanChangeAdvertiser is passed explicitly so that a source set to false doesn't
            // become the default true in the copy.
            MLoginWeiboAccountReq copy = new MLoginWeiboAccountReq
            {
                AdvertiserName = AdvertiserName,
                AdvertiserPassword = AdvertiserPassword,
                CanChangeAdvertiser = CanChangeAdvertiser,
            };
            copy.SetExtraInfo(GetExtraInfo());
            copy.SetExtraFlag(GetExtraFlag());
            copy.IsRelogin = IsRelogin;
            // The delegate reference is assigned, so the copy invokes the same callback target as
            // the original.
            copy.LoginedCallback = LoginedCallback;
            return copy;
        }
    }
}
