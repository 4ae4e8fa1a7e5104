/*
 * Holds the result of a login: account id, names, password, token, a WPF owner window, a relogin
 * flag, and two lists of child account records, each carrying its own id, name, tokens and parent
 * id and name.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Privonex.Loginapi.MyEnum;

namespace Privonex.Loginapi.LoginQH360.Model
{
    public class MLoginQH360AccountRsp
    {
        public long AccountId { get; set; }
        public string AccountName { get; set; }
        public string LoginName { get; set; }
        public string LoginPassword { get; set; }
        public string Token { get; set; }
        public Window Owner { get; set; }
        public bool IsReLogin { get; set; }

        /// <summary>
        /// Both lists start null, since nothing here creates them.
        /// </summary>
        public List<ChildrenAccountItem> ChildrenAccounts { get; set; }
        public List<ChildrenAccountItem> UsedChildrenAccounts { get; set; }
    }

    /// <summary>
    /// Serializable, unlike the response type that holds lists of it.
    /// </summary>
    [Serializable]
    public class ChildrenAccountItem
    {

        public long accountId { get; set; }

        public string accountName { get; set; }

        public string accessToken { get; set; }

        public string sessionToken { get; set; }

        //父级id
        public long Parid { get; set; }

        public string ParName { get; set; }

    }

}
