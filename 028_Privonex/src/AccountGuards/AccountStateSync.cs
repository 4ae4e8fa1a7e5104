using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Manager;

namespace AccountGuards
{
    /// <summary>
    /// 账户登录状态与令牌：已登录的账户记入当前账户列表
    /// </summary>
    internal class AccountStateSync
    {
        internal static void SetToken(ResAccList account, string token)
        {
            account.AToken = token;
        }

        internal static void SetLoginStatus(ResAccList account, bool login)
        {
            var list = RuntimeManager.CurrrentAccountList;
            lock (list)
            {
                list.RemoveAll(c => c.Aid == account.Aid && c.Plat == account.Plat);
                if (login) list.Add(account);
            }
        }
    }
}
