using System.Collections.Generic;
using Jw.Common;
using Privonex.MainSDK.V2.MyModels.User;

namespace Privonex.Platform.Client.Manager.Acc
{
    /// <summary>
    /// 当前用户的推广账户
    /// </summary>
    public class ResAccManager
    {
        public static List<ResAccList> GetAccounts()
        {
            return RuntimeManager.CurrrentAccountList;
        }

        public static bool IsEmpty()
        {
            return RuntimeManager.CurrrentAccountList == null || RuntimeManager.CurrrentAccountList.Count == 0;
        }

        public static ResAccList FindAccount(long accId, EPlatform platform)
        {
            return RuntimeManager.CurrrentAccountList.Find(c => c.Aid == accId && c.Plat == platform);
        }
    }
}
