/*
 * Bundles the username, password, token, verification code and cookies that are handed to the
 * mobile login view as one object.
 */
using System.Net;

namespace App.Login.Mobile
{
    internal class MobileLoginArgs
    {
        /// <summary>
        /// Cookies starts as an empty collection so callers can add to it without a null check.
        /// </summary>
        internal MobileLoginArgs()
        {
            Cookies = new CookieCollection();
        }

        internal string Username { get; set; }

        internal string Password { get; set; }

        internal string Token { get; set; }

        internal CookieCollection Cookies { get; set; }

        internal string VerifyCode { get; set; }
    }
}
