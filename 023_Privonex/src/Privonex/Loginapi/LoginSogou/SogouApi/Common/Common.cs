/*
 * Groups numeric response codes into three categories and builds the authentication header for a
 * login request from an account's credentials. The header constructor rejects an empty user name
 * or password. It then derives the token from the password and takes the agent user name from the
 * external token library, so both values are fixed when the header is created.
 */
extern alias sogouapi;
using System;
using System.Collections.Generic;
using System.Web;
using TokenLibrary = sogouapi::Privonex.sogouapi.Common.TokenLibrary;

namespace Privonex.Loginapi.LoginSogou.SogouApi.Common
{
    public sealed class LoginapiResHeaderError
    {
        /// <summary>
        /// Each list holds the codes of one category, so a caller can test a code with Contains.
        /// The lists are shared static fields, so any change to them is seen by every caller.
        /// </summary>
        public static List<long> DicUserAccountError = new List<long>() { 6, 8, 30 };//账户名或密码错误
        public static List<long> DicUserTokenError = new List<long>() { 9, 10, 20, 25 };//AuthHeader中的Token错误
        public static List<long> DicUserNotAuth = new List<long>() { 2 };
    }
    [Serializable]
    public class LoginapiSogouAuthHeader
    {
        private long? accountId;
        private string userName;
        private string password;
        private string token;
        private string agentUserName;
        private string agentPassword;
        private int adType;
        private string apiUserType;
        /// <summary>
        /// Throws a plain Exception when either credential is null or empty. AdType is set to 1,
        /// the test-user value according to its comment, and ApiUserType is set to "Account".
        /// </summary>
        public LoginapiSogouAuthHeader(long? _accountId, string _username, string _password)
        {
            if (string.IsNullOrEmpty(_username)) throw new Exception("账户名不能为空");
            if (string.IsNullOrEmpty(_password)) throw new Exception("密码不能为空");
            AccountId = _accountId;
            UserName = _username;
            AdType = 1;
            Password = _password;
            // The token is computed only here. Setting Password later through its public setter
            // does not recompute Token, so the two can drift apart.
            Token = TokenLibrary.GetToken_XL(_password);
            AgentUserName = TokenLibrary.AgentUserName;
            ApiUserType = "Account";
        }
        public long? AccountId
        {
            get { return accountId; }
            set { accountId = value; }
        }
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        /// <summary>
        /// 账户密码
        /// </summary>
        public string Password
        {
            get { return password; }
            set { password = value; }
        }
        /// <summary>
        /// 根据账户密码计算而得Token值，用于判定请求的有效性
        /// </summary>
        public string Token
        {
            get { return token; }
            // The internal setter means only code in this assembly can replace the token derived
            // in the constructor.
            internal set { token = value; }
        }
        /// <summary>
        /// 代理主体账户UserName
        /// </summary>
        public string AgentUserName
        {
            get { return agentUserName; }
            internal set { agentUserName = value; }
        }
        /// <summary>
        /// 代理主体账户密码
        /// </summary>
        public string AgentPassword
        {
            get { return agentPassword; }
            // The constructor never assigns AgentPassword, so it stays null unless code in this
            // assembly sets it.
            internal set { agentPassword = value; }
        }
        /// <summary>
        /// 账户类型 此制用于BD测试请求 慎用
        /// 0-常规用户 1-测试用户
        /// </summary>
        internal int AdType
        {
            get { return adType; }
            set { adType = value; }
        }
        /// <summary>
        /// 用户类型
        /// 取值：
        ///  Agency 代理
        ///  常规
        /// </summary>
        internal string ApiUserType
        {
            get { return apiUserType; }
            set { apiUserType = value; }
        }
    }
}
