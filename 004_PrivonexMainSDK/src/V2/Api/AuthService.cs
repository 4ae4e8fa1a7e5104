/*
 * Sends authorization checks for the auth controller. Each method posts an AuthSg body with the
 * logon access token and returns a ResAuthSg state wrapped in Result.
 */
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels;
using Privonex.MainSDK.V2.MyModels.Auth;

/// <summary>
/// 权限检查
/// </summary>

namespace Privonex.MainSDK.V2.Api
{
    /// <summary>
    /// 权限检查
    /// </summary>
    public class AuthService : ServiceBase
    {
        /// <summary>
        /// 权限检查
        /// </summary>
        public AuthService() : base(EController.auth)
        {
        }

        /// <summary>
        /// 通行证配送权限
        /// </summary>
        public Result<ResAuthSg> AuthSgIsExists(AuthSg postData)
        {
            // Asks the server whether the account in postData has the permission; the answer is
            // carried in ResAuthSg.state.
            return Request<ResAuthSg>(EAction.authsgisexists, postData, AMToken.LogonAccessToken, 0, true);
        }

        /// <summary>
        /// 通行证配送权限
        /// </summary>
        public Result<ResAuthSg> AuthSgDel(AuthSg postData)
        {
            // Same request shape as the existence check, but it sends the delete action.
            return Request<ResAuthSg>(EAction.authsgdel, postData, AMToken.LogonAccessToken, 0, true);
        }
    }
}
