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

        /// <summary>
        /// 账户是否在当前账户列表中（报表下载前的检查）
        /// </summary>
        internal static bool GetDefine(Jw.Common.EPlatform platform, long accId)
        {
            return Privonex.Platform.Client.Manager.Acc.ResAccManager.FindAccount(accId, platform) != null;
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

        /// <summary>
        /// 按平台与账户 ID 设置登录状态（账户须已在当前账户列表中）
        /// </summary>
        internal static void SetLoginStatusByForce(Jw.Common.EPlatform platform, long accId, bool login)
        {
            var account = Privonex.Platform.Client.Manager.Acc.ResAccManager.FindAccount(accId, platform);
            if (account != null) SetLoginStatus(account, login);
        }
    }
}
