/*
 * Waits one minute, then copies the resource-account list and asks ApiHelper to force-refresh each
 * entry in turn. Any exception ends the remaining refreshes and is logged.
 */
using Jw.Login.V3;
using Privonex.Platform.Client.Manager.Acc;
using System;
using System.Collections.Generic;

namespace AccountRefresh
{
    /// <summary>
    /// 延时后逐个刷新户口信息
    /// </summary>
    internal class AccountRefreshWorker
    {
        /// <summary>
        /// 延时后逐个刷新户口信息
        /// </summary>
        internal static void RefreshAccounts()
        {
            try
            {
                // 60000 ms is one minute, and the calling thread is blocked for all of it.
                System.Threading.Thread.Sleep(60000);

                // AddRange puts the entries into a new local list, so the loop walks that list
                // rather than the one GetResAccList returned.
                List<ResAccList> aResAccListList = new List<ResAccList>();
                aResAccListList.AddRange(ResAccManager.GetResAccList()); //账号列表

                foreach (var aResAccList in aResAccListList)
                {
                    //循环调用强刷的查询操作
                    object aString;
                    // The out value is ignored. A throw for one account skips every account after
                    // it.
                    ApiHelper.ForceRefresh(aResAccList, out aString);
                }

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", ex);
            }
        }

    }
}
