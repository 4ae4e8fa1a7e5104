/*
 * Holds the values of one login attempt (account, password, verify code, cookies and form fields)
 * behind plain get/set pairs with no checks or copying, so callers share and change the very
 * objects they pass in.
 */
using System.Collections.Generic;
using System.Net;

namespace LoginSession
{
    class LoginState2
    {
        private string account;
        private string password;
        private string verifyCode;
        private CookieCollection cookies;
        private Dictionary<string, string> formData;

        /// <summary>
        /// Starts with an empty cookie collection so GetCookies returns a non-null value until a
        /// caller sets null; the other fields, formData included, stay null until set.
        /// </summary>
        internal LoginState2()
        {
            SetCookies(new CookieCollection());
        }

        internal string GetAccount()
        {
            return account;
        }

        internal void SetAccount(string value)
        {
            account = value;
        }

        internal string GetPassword()
        {
            return password;
        }

        internal void SetPassword(string value)
        {
            password = value;
        }

        internal string GetVerifyCode()
        {
            return verifyCode;
        }

        internal void SetVerifyCode(string value)
        {
            verifyCode = value;
        }

        internal CookieCollection GetCookies()
        {
            return cookies;
        }

        internal void SetCookies(CookieCollection value)
        {
            cookies = value;
        }

        internal Dictionary<string, string> GetFormData()
        {
            return formData;
        }

        internal void SetFormData(Dictionary<string, string> value)
        {
            formData = value;
        }
    }
}
