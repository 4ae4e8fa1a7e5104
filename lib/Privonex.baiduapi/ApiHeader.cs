using System;
using System.Collections.Generic;

namespace Privonex.baiduapi
{
    /// <summary>
    /// Credentials of one account: user name and password, the access token and, when an agent
    /// logs in for a client, the client's name as target.
    /// </summary>
    [Serializable]
    public class ApiHeader
    {
        /// <summary>
        /// Uses the shared access token of TokenLibrary.
        /// </summary>
        public ApiHeader(long? aAccountId, string aUserName, string aPassword)
            : this(aAccountId, aUserName, aPassword, TokenLibrary.BaiduToken, null)
        {
        }

        public ApiHeader(long? aAccountId, string aUserName, string aPassword, string aToken, string aTarget)
        {
            UserName = aUserName;
            Password = aPassword;
            Token = aToken;
            Target = aTarget;
        }

        public string UserName { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// An empty token falls back to the shared one, so a refreshed token reaches the next
        /// request.
        /// </summary>
        public string Token { get; set; }

        public string Target { get; set; }

        internal ApiPosHeader GetPosHeader()
        {
            return new ApiPosHeader
            {
                username = UserName,
                password = Password,
                token = string.IsNullOrEmpty(Token) ? TokenLibrary.BaiduToken : Token,
                target = Target
            };
        }
    }

    [Serializable]
    public class ApiPosHeader
    {
        public string username { get; set; }
        public string password { get; set; }
        public string token { get; set; }
        public string target { get; set; }
    }

    [Serializable]
    public class ApiReqModel<T> where T : class, new()
    {
        public ApiReqModel(ApiPosHeader _header)
        {
            if (_header == null)
            {
                throw new ArgumentNullException("ApiReqHeader不能为空");
            }
            header = _header;
            body = new T();
        }

        public ApiPosHeader header { get; private set; }

        public T body { get; set; }
    }
}
