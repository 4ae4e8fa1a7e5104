/*
 * Wraps two account queries that share one header, checked once at construction. The constructor
 * rejects a missing header or an empty token. Each query then picks a base domain from a config
 * flag, appends an endpoint suffix, and posts the stored header through the shared login client.
 */
using System;
using Loginapi.Http;
using Lanmeniaapi = Privonex.Loginapi.Lanmeniaapi;

namespace AccountApi
{
    /// <summary>
    /// 会议账号查询类
    /// </summary>
    internal class AccountInfoClient
    {
        private Privonex.Loginapi.Lanmeniaapi.LoginApiPosHeader posHeader = null;

        /// <summary>
        /// 表示AccountInfoClient类的新实例
        /// </summary>
        /// <param name="header"></param>
        internal AccountInfoClient(Privonex.Loginapi.Lanmeniaapi.LoginApiPosHeader header)
        {
            this.posHeader = new Lanmeniaapi.LoginApiPosHeader();
            // A null header or an empty token throws here, so every constructed instance holds a
            // header with a non-empty token.
            if (header == null || string.IsNullOrEmpty(header.token))
            {
                throw new Exception("meetingaccount token is null!");
            }
            this.posHeader = header;
        }

        /// <summary>
        /// 查询帐号信息
        /// </summary>
        /// <returns></returns>
        internal Privonex.Loginapi.Lanmeniaapi.LoginApiResult<Lanmeniaapi.Model.accountLogoinApiInfo> GetAccountInfo()
        {
            // The IsSHc flag chooses between the two base domains, and the endpoint suffix is
            // appended to whichever is chosen. The trailing arguments 3, false and true are passed
            // to PostLoginRequest unchanged.
            string url = (Privonex.Loginapi.Lanmeniaapi.LoginApiConfig.IsSHc ?
                Privonex.Loginapi.Lanmeniaapi.LoginApiConfig.SELH_DOMAIN :
                Privonex.Loginapi.Lanmeniaapi.LoginApiConfig.SELC_DOMAIN) + "_get_account_info.do";
            return LoginApiClient.PostLoginRequest<Lanmeniaapi.Model.accountLogoinApiInfo, Lanmeniaapi.Model.getAccountLogoinApiInfoRequest>(posHeader, url,
                new Privonex.Loginapi.Lanmeniaapi.PostData<Lanmeniaapi.Model.getAccountLogoinApiInfoRequest>(posHeader), 3, false, true);
        }

        /// <summary>
        /// 查询子账户
        /// </summary>
        /// <returns></returns>
        public Lanmeniaapi.LoginApiResult<Lanmeniaapi.Model.childrenAccountLogoinApiInfo> GetChildrenAccounts()
        {
            // This uses the same domain choice, request model and header as GetAccountInfo; only
            // the endpoint suffix and the result body type differ.
            string url = (Privonex.Loginapi.Lanmeniaapi.LoginApiConfig.IsSHc ?
                Privonex.Loginapi.Lanmeniaapi.LoginApiConfig.SELH_DOMAIN :
                Privonex.Loginapi.Lanmeniaapi.LoginApiConfig.SELC_DOMAIN) + "_get_children_account.do";
            return LoginApiClient.PostLoginRequest<Lanmeniaapi.Model.childrenAccountLogoinApiInfo, Lanmeniaapi.Model.getAccountLogoinApiInfoRequest>(posHeader, url,
                new Privonex.Loginapi.Lanmeniaapi.PostData<Lanmeniaapi.Model.getAccountLogoinApiInfoRequest>(posHeader), 3, false, true);
        }
    }
}
