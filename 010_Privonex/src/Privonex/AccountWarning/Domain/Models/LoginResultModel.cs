/*
 * Carries the outcome of a login: account identity, credentials, state, balance, token and the
 * cookies to set. The constructor starts SetCookies as an empty collection, so callers can add to
 * it without a null check.
 */
using Privonex.AccountWarning.Domain.Enums;
using System.Net;

namespace Privonex.AccountWarning.Domain.Models
{
    public class LoginResultModel
    {
        public LoginResultModel()
        {
            this.SetCookies = new CookieCollection();
        }
        public string AppKey { set; get; }
        public long AccountID { set; get; }
        public string AccountName { set; get; }
        public string LoginName { set; get; }
        public string AccountPassword { set; get; }
        public int AccountState { set; get; }
        public double Balance { set; get; }
        public double Cost { set; get; }
        public string Token { set; get; }

        public LogonState State { set; get; }

        public CookieCollection SetCookies { get; set; }
        public bool isRelogin { get; set; }

    }
}
