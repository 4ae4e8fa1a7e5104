/*
 * Carries the credentials and routing values for one API call. The client ID and secret come from
 * ApiConfig, taken either from the entry for the given tag or from the current defaults; the
 * access token and an optional target are added to them. ApiReqModel reads Target to choose its
 * header shape. ApiRequest reads QueryString once while building its URL, so QueryString must be
 * set before an ApiRequest is constructed from this header.
 */
using System;
using System.Runtime.CompilerServices;

namespace Privonex.Loginapi.LoginVelsalix.VelsalixApi.Common
{
    [Serializable]
    public class ApiHeader
    {
        private string username;

        private string password;

        private string token;

        private string target;
        
        /// <summary>
        /// 请求参数
        /// </summary>
        private string queryString;

        /// <summary>
        /// ApiHeader
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiHeader(string aToken, string aClientTag, string aTarget = null)
        {
            // A non-empty tag must be present in ApiConfig's table. For an unknown tag
            // GetClientConfig returns null, and the next line throws NullReferenceException.
            if (!string.IsNullOrEmpty(aClientTag))
            {
                var client = ApiConfig.GetClientConfig(aClientTag);
                this.Username = client.ClientID;
                this.Password = client.ClientSecret;
            }
            else
            {
                // The defaults are copied at this point, so a later
                // ApiConfig.SetDefaultClientConfig call does not change this header.
                this.Username = ApiConfig.DefaultClientID;
                this.Password = ApiConfig.DefaultClientSecret;
            }
            this.Token = aToken;
            this.Target = aTarget;
        }

        /// <summary>
        /// 用户名，为应用在神码开放平台的唯一标识码（client_id）
        /// </summary>
        public string Username
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return username; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { username = value; }
        }

        /// <summary>
        /// 密码，为获取的授权码（client_secret）
        /// </summary>
        public string Password
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return password; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { password = value; }
        }

        /// <summary>
        /// 鉴权令牌（access_token）
        /// </summary>
        public string Token
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return token; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { token = value; }
        }

        /// <summary>
        /// 如果 target 需要传 shopId，则在此处传入需要修改的shopId，如果设置为 -1 或空，则会使用用户本人的 shopId
        /// </summary>
        public string Target
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return target; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { target = value; }
        }

        /// <summary>
        /// 请求参数
        /// </summary>
        public string QueryString
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return queryString; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { queryString = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // Puts "&" only between username and password. For Username "a", Password "b" and
            // Token "c", the result is "a&bc".
            return this.Username + "&" + this.Password + this.Token;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            return this.ToString().GetHashCode();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object obj)
        {
            // Uses object reference equality, so two headers holding the same values are not equal
            // even though GetHashCode returns the same number for both.
            return base.Equals(obj);
        }


    }
}
