using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Manager.Acc;

namespace AccountValidator
{
    /// <summary>
    /// 调用平台接口前检查账户：须为当前用户已登录的推广账户
    /// </summary>
    internal class AccountAuthorizer
    {
        internal static bool chceckAccount(ResAccList account)
        {
            return account != null && ResAccManager.FindAccount(account.Aid, account.Plat) != null;
        }
    }
}
