/*
 * Builds the browser authorization address and trades an authorization code for a token object.
 * Any exception is logged and turned into an empty string or null, so callers test the result
 * instead of catching.
 */
namespace Privonex.Loginapi.Lanmeniaapi
{
    using Jw.Common;
    using Privonex.Loginapi.Lanmeniaapi;
    using Privonex.Loginapi.LoginLanmenia.Model;
    using System;
    using System.Runtime.CompilerServices;
    using System.Web;

    public class LoginHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string AuthorizationRequestOnWeb(string aState)
        {
            try
            {
                return LoginApiConfig.GetEllaNix_OauthHost(aState);
            }
            catch (Exception e)
            {
                App.Logging.Logger.Log.Error((object) ResourceStrings.StringTable.Get(0x46ac), e);
                return string.Empty;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static MLanmeNiaTokenOauthRsp RequestAccessToken(string code)
        {
            try
            {
                // The table suffix is appended before formatting, so the combined string must hold
                // the placeholder that receives code, which is inserted without URL encoding.
                RequestResult result = global::Loginapi.Http.LoginApiClient.SendWebRequest(string.Format(LoginApiConfig.OAuth_CodeUrl + ResourceStrings.StringTable.Get(0xdfa), code), null, ResourceStrings.StringTable.Get(0xf6), null);
                // A non-zero State or an empty body gives null, the same result as a thrown error.
                if (result.State == 0 && !string.IsNullOrEmpty(result.Html))
                {
                    return MyJson.Deserialize<MLanmeNiaTokenOauthRsp>(result.Html);
                }
                return null;
            }
            catch (Exception e)
            {
                App.Logging.Logger.Log.Error((object) ResourceStrings.StringTable.Get(0x62aa), e);
                return null;
            }
        }
    }
}
