using Privonex.MainSDK.V2.MyModels.Auth;


namespace Privonex.MainSDK.V2.Api
{
    /// <summary>
    /// Both calls send postData to their URL-table endpoint with the logged-on user's access token;
    /// only the method name tells them apart.
    /// </summary>
    public class AuthService : ServiceBase
    {
        /// <summary>
        /// 验证签名是否存在
        /// </summary>
        /// <returns></returns>
        public Result<ResAuthSg> AuthSgIsExists(AuthSg postData)
        {
            return Request<ResAuthSg>(URL.Auth_AuthSgIsExists, postData, AMToken.LogonAccessToken);
        }


        /// <summary>
        /// 删除认证签名
        /// </summary>
        /// <returns></returns>
        public Result<ResAuthSg> AuthSgDel(AuthSg postData)
        {
            return Request<ResAuthSg>(URL.Auth_AuthSgDel, postData, AMToken.LogonAccessToken);
        }
    }
}
