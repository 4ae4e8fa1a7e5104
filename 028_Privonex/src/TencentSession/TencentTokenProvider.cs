using Privonex.MainSDK.V2.MyModels.User;

namespace TencentSession
{
    /// <summary>
    /// The access token a Tencent account's calls carry: the one its sign-in stored on the account
    /// (AccAdd.AccessToken, handed back in the account list as AToken).
    /// </summary>
    internal class TencentTokenProvider
    {
        internal static string GetAccessToken(ResAccList account)
        {
            return account.AToken;
        }
    }
}
