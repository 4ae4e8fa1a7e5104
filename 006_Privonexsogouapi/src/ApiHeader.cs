/*
 * Validates and derives the credentials that identify an account to the remote API, and does all
 * of this in the constructor. The token type passed in decides the layout. For Token_SG_Client it
 * stores a password returned by TokenLibrary.GetClientPassword for the username and password, a
 * fixed library token, and empty agent and user-type values. For every other type it keeps the raw
 * password, derives the token from it, and fills in the agent name and "org". After that the
 * properties only read and write the fields, and Token, AgentUserName, AgentPassword, AdType and
 * ApiUserType can be written only inside this assembly.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Net.Cache;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;

using ICSharpCode.SharpZipLib.Zip;
using log4net;
using Privonex.sogouapi.Model;
using Privonex.sogouapi.Common;
using System.Security.Policy;

namespace Privonex.sogouapi
{
    /// <summary>
    /// Serializable lets runtime serializers that honour the attribute write all nine fields,
    /// because none of them is marked NonSerialized.
    /// </summary>
    [Serializable]
    public class ApiHeader
    {


        /**
         * 账户ID
         */

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? accountId;

        /**
         * 搜狗推广系统登录名
         */
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string userName;
        /**
         * 搜狗推广系统密码
         */

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string password;
        /**
         * 搜狗推广平台加密过后的Token
         */

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string token;
        /**
         * Token类型
         */

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ETokenType tokenType;
        /**
         * 代理商的登录名
         */

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string agentUserName;
        /**
         * 代理商的密码原文
         */

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string agentPassword;
        /**
         * 物料类型
         */

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int adType;

        /**
         * API用户类型
         */
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string apiUserType;
        /**
         * 
         * @param _accountId 账户ID
         * @param _username 搜狗推广系统登录名
         * @param _password 搜狗推广系统密码原文
         * @param _tokenType Token类型
         */
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiHeader(long? _accountId, string _username, string _password, ETokenType _tokenType = ETokenType.Token_XL)
        {
            // Null and empty values throw a plain Exception before any field is set, but
            // whitespace such as " " passes both checks. AccountId is not checked, so null is
            // stored as given.
            if (string.IsNullOrEmpty(_username)) throw new Exception("账户名不能为空");
            if (string.IsNullOrEmpty(_password)) throw new Exception("账户密码不能为空");
            AccountId = _accountId;
            UserName = _username;
            // AdType is 1 whichever branch runs below, and only code in this assembly can change
            // it later.
            AdType = 1;
            TokenType = _tokenType;
            // Only Token_SG_Client takes this branch. The default argument Token_XL and any other
            // value fall to the else path, so a newly added token type goes there unless this test
            // changes.
            if (_tokenType == ETokenType.Token_SG_Client)
            {
                // Password holds whatever GetClientPassword returns for the pair, not the caller's
                // _password, so reading Password back does not give the input.
                Password = TokenLibrary.GetClientPassword(_username, _password);
                Token = TokenLibrary.Token_SG_Client;
                // The agent name and API user type are set to empty strings rather than left null.
                AgentUserName = "";
                ApiUserType = "";
            }
            else
            {
                Password = _password;
                // Token is computed once from _password, so setting Password later through its
                // public setter does not recompute Token.
                Token = TokenLibrary.GetToken_XL(_password);
                AgentUserName = TokenLibrary.AgentUserName;
                ApiUserType = "org";
            }
        }

        //Getter and Setter methods
        public long? AccountId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.accountId; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.accountId = value; }
        }

        public string UserName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.userName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.userName = value; }
        }

        public string Password
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.password; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.password = value; }
        }

        public string Token
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.token; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.token = value; }
        }

        public ETokenType TokenType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.tokenType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.tokenType = value; }
        }

        public string AgentUserName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.agentUserName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.agentUserName = value; }
        }

        /// <summary>
        /// The constructor never assigns AgentPassword, so it stays null until code in this
        /// assembly sets it.
        /// </summary>
        public string AgentPassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.agentPassword; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { this.agentPassword = value; }
        }

        internal int AdType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.adType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.adType = value; }
        }

        internal string ApiUserType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.apiUserType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.apiUserType = value; }
        }

    }
}
