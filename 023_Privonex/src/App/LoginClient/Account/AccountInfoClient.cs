/*
 * Queries account information from the login API. The constructor puts the credentials and a token
 * signed from the username into one header. GetAccountInfo turns the chosen fields into names and
 * posts them as JSON with that same header.
 */
using System;
using Pro.Custom.HttpRequest;
using Privonex.Loginapi.baiduapi;
using Privonex.Loginapi.baiduapi.Model;
using SecureTokens;

namespace App.LoginClient.Account
{
    /// <summary>
    /// 查询账号信息
    /// </summary>
    internal class AccountInfoClient
    {
        /// <summary>
        /// The constructor replaces this default instance, and every request from GetAccountInfo
        /// reuses it for both the body model and the HTTP call.
        /// </summary>
        private LoginApiPosHeader _PosHeader = new LoginApiPosHeader();

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="username">账号</param>
        /// <param name="password">用户密码</param>
        /// <param name="apikeysignpos">签名秘钥</param>
        /// <exception cref="Exception"></exception>
        internal AccountInfoClient(string username, string password, string apikeysignpos)
        {
            if (string.IsNullOrEmpty(apikeysignpos)) { throw new Exception("密钥为空"); }
            _PosHeader = new LoginApiPosHeader() { username = username, password = password, target = string.Empty };
            // The token is derived from the key and the username only, so changing the password
            // does not change it; an empty result is rejected below with the same message as a
            // missing key.
            string sign = TokenEncryptor.EncryptWithRetry(apikeysignpos, username);
            if (string.IsNullOrEmpty(sign)) { throw new Exception("密钥为空"); }
            _PosHeader.token = sign;
        }
        /// <summary>
        /// 查询账号
        /// </summary>
        /// <param name="fields">需要查询的信息，若为空或长度0,则查询全部
        /// </param>
        /// <returns></returns>
        internal LoginApiResult<LoginApiAccountInfoType> GetAccountInfo(params ELoginApiAccountField[] fields)
        {
            LoginApiReqModel<getLoginApiAccountInfo> txt = new LoginApiReqModel<getLoginApiAccountInfo>(_PosHeader);
            // Null or no arguments request every name the enum defines.
            if (fields == null || fields.Length == 0) { txt.body.accountFields = Enum.GetNames(typeof(ELoginApiAccountField)); }
            else
            {
                string[] texts = new string[fields.Length];
                // ToString gives the member name, but a value outside the defined members is sent
                // as its number.
                for (int i = 0; i < fields.Length; i++) { texts[i] = fields[i].ToString(); }
                txt.body.accountFields = texts;
            }
            LoginApiRequest<LoginApiAccountInfoType> req = new LoginApiRequest<LoginApiAccountInfoType>("application/json", "POST", this._PosHeader);
            return req.Response(txt);
        }
    }
}
