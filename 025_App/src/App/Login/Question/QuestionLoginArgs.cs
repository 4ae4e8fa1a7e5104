/*
 * Bundles the user id, account name, cookies, security token and current question that are handed
 * to the security-question login view.
 */
using System.Net;
using Privonex.Loginweb.LoginBaidu.BaiduServices.Model;

namespace App.Login.Question
{
    internal class QuestionLoginArgs
    {
        /// <summary>
        /// Cookies starts as an empty collection rather than null.
        /// </summary>
        internal QuestionLoginArgs()
        {
            Cookies = new CookieCollection();
        }

        internal long UserId { get; set; }

        internal string AccountName { get; set; }

        internal CookieCollection Cookies { get; set; }

        internal string SecurityToken { get; set; }

        internal BDQuestion CurrentQuestion { get; set; }
    }
}
