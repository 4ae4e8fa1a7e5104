namespace TencentLogin
{
    /// <summary>
    /// Addresses of the Tencent sign-in: the maker's relay that hands out the OAuth token (the auth
    /// code is appended) and the marketing API root. Settings: plain placeholders, set at run time.
    /// </summary>
    internal class TencentSettings
    {
        internal class TencentApiConfig
        {
            internal static string OauthTokenUrl = "https://oauth-relay.example/tencent/token?code=";
            internal static string ApiUrl = "https://api.e.qq.example/v1.1/";
        }
    }
}
