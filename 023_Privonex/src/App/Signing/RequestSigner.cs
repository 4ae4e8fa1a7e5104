/*
 * Builds the browser authorization address and the token-refresh request parameters for one fixed
 * application id. BuildSignature fills the stored address template with that id, the caller's
 * state value and RedirectUri, and CreateRefreshRequest returns a filled request only for one
 * exact client tag.
 */
using Privonex.toutiaoapi.Api;
using Privonex.Loginapi.LoginTouTiao.TouTiaoApi;
using System.Runtime.CompilerServices;

namespace App.Signing
{
    class RequestSigner
    {
        /// <summary>
        /// 头条调用websdk授权回调url，外网地址
        /// </summary>
        private static string RedirectUri = "bskDTEgVzv";

        /// <summary>
        /// 调用websdk授权地址
        /// </summary>
        private static string AuthorizeUrlFormat = "#https://www.toutiao.com/union/oauth/authorize/?app_id={0}&oauth_type=webmaster&permissions=api&state={1}&redirect_uri={2}";

        internal static string ClientTagName = "4ycgXJ7bX8";

        internal static string ClientRedirectUriName = "8n52Eot4ow";

        internal static string ClientSecretName = "iDyctQ4G0Q";

        /// <summary>
        /// 创建授权地址
        /// </summary>
        /// <param name="state">api请求时生成的唯一Guid码，在整个获取流程中都需要保持一致</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string BuildSignature(string state)
        {
            // Placeholder {0} gets the numeric app id, {1} the caller's state and {2} RedirectUri;
            // the same state must be passed through the whole flow, as the parameter note says.
            return string.Format(AuthorizeUrlFormat, 1234567890123456L, state, RedirectUri);
        }

        /// <summary>
        /// 获取头条刷新Token需要的参数
        /// </summary>
        /// <param name="clientTag">参数名</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RefreshAccessTokenReq CreateRefreshRequest(string clientTag)
        {
            // A result of 0 means an exact, case-sensitive match; any other tag, null included,
            // falls through to return null, so callers must check the result.
            if (string.Compare(clientTag, "PsFE9NMExF") == 0)
            {
                return new RefreshAccessTokenReq()
                {
                    app_id = 1234567890123456L,
                    secret = "YOUR_TOUTIAO_APP_SECRET",
                };
            }
            return null;
        }
    }
}
