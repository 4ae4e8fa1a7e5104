/*
 * Holds the state of one login session: status, token, cookies, return URL and session ID. It is a
 * plain mutable holder with no logic, read and written through its properties.
 */
using Privonex.Loginweb.LoginSogou.SogouServices.Model;
using Privonex.Loginweb.MyEnum;
using System.Net;

namespace LoginWebSession
{
    internal class LoginSession2
    {
        private ELoginWebStatus status;
        private string token;
        private CookieCollection cookies;
        private string returnUrl;
        private string sessionId;
        internal LoginSession2()
        {
            // Only the cookie collection is created here, so callers can add cookies straight
            // away; Token, ReturnUrl and SessionId start null and Status holds the enum's zero
            // value.
            Cookies = new CookieCollection();
        }

        internal ELoginWebStatus Status { get => status; set => status = value; }
        internal string Token { get => token; set => token = value; }
        internal CookieCollection Cookies { get => cookies; set => cookies = value; }
        internal string ReturnUrl { get => returnUrl; set => returnUrl = value; }
        internal string SessionId { get => sessionId; set => sessionId = value; }
    }
}
