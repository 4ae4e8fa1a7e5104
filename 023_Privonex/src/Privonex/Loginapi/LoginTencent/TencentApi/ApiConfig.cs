namespace Privonex.Loginapi.LoginTencent.TencentApi
{
    /// <summary>
    /// Settings of the Tencent OAuth sign-in: the state prefix sent with each sign-in (the relay keys
    /// the code by it), the app id and the redirect address. Plain placeholders, set at run time.
    /// </summary>
    internal class ApiConfig
    {
        internal static string SecondSettingText = "";
        internal static string ThirdSettingText = "YOUR_APP_ID";
        internal static string FifthSettingText = "https://oauth-relay.example/tencent/callback";
    }

    /// <summary>The platform's authorize page: {0} app id, {1} redirect address, {2} state. A setting.</summary>
    internal class TencentApiConstants
    {
        internal static string oauth_uri = "https://developers.e.qq.example/oauth/authorize?client_id={0}&redirect_uri={1}&state={2}";
    }
}
