/*
 * Builds per-platform API headers from the accounts held in AppGlobal.AllPlatAccountList, and
 * probes accounts to find one whose credentials work. Each header getter first calls FindMAccount
 * with its platform and account id and returns null when no account matches, so callers must
 * expect null. FindCanUseAccount tries a platform's accounts in list order and keeps the first
 * working header per platform in a static dictionary shared by all callers.
 */
using Jw.Common;
using System;
using System.Collections.Concurrent;
using System.Linq;
using Privonex.ExtensionKeyword.Account.Model;
using Privonex.ExtensionKeyword.Common;
using static Privonex.ExtensionKeyword.Common.MyLog;
using static Privonex.ExtensionKeyword.Common.MyLog;
using Privonex.sogouapi;
using BaiduApiHeader = Privonex.baiduapi.ApiHeader;
using SogouApiHeader = Privonex.sogouapi.ApiHeader;

namespace Privonex.ExtensionKeyword.Account
{
    public class ApiHeaderHelper
    {
        /// <summary>
        /// Filled only by FindCanUseAccount. The field is private and nothing removes entries, so
        /// an entry stays for the life of the process even if its credentials later stop working.
        /// </summary>
        private static ConcurrentDictionary<EPlatform, object> dicSogouApiHeader = new ConcurrentDictionary<EPlatform, object>();

        #region 从ApiHeader工厂获取百度，360，搜狗的ApiHeader

        /// <summary>
        /// 获取百度ApiHeader
        /// </summary>
        public static BaiduApiHeader GetBaiduApiHeader(long accountId)
        {
            MAccount account ;
            if (!FindMAccount(EPlatform.Baidu , accountId ,out account))
            {
                return null;
            }

            return new BaiduApiHeader(accountId, account.LName, account.LPwd);
        }

        /// <summary>
        /// 获取360ApiHeader
        /// </summary>
        public static zenriria.Common.APIAuthHeader GetZenriRiaHeader(long accountId)
        {
            if (!FindMAccount(EPlatform.QH360 , accountId, out MAccount account))
            {
                return null;
            }

            return new zenriria.Common.APIAuthHeader(accountId, account.AToken , string.Empty);
        }

        /// <summary>
        /// 获取搜狗ApiHeader
        /// </summary>
        public static SogouApiHeader GetSogouApiHeader(long accountId, ETokenType tokenType = ETokenType.Token_SG_Client)
        {
            if (!FindMAccount(EPlatform.Sogou ,accountId, out MAccount account))
            {
                return null;
            }
            return new SogouApiHeader(accountId, account.LName, account.LPwd,tokenType);
        }

        /// <summary>
        /// 获取神马ApiHeader
        /// </summary>
        public static Privonex.shenmaapi.ApiHeader GetVelsalixApiHeader(long accountId)
        {
            if (!FindMAccount(EPlatform.Velsalix, accountId, out MAccount account))
            {
                return null;
            }

            return new Privonex.shenmaapi.ApiHeader(accountId, account.AToken, account.AppKey);
        }

        public static zenriria.Common.APIAuthHeader GetAuthHeaderFreshToken(long accountId, bool isShowLogin = false)
        {
            if (!FindMAccount(EPlatform.QH360, accountId, out MAccount account))
            {
                return null;
            }
            return null;
        }




        #endregion

        #region 在每次会话中的账户

        /// <summary>
        /// 在每次会话中的账户
        /// </summary>
        public static bool FindMAccount(EPlatform plat , long accountId, out MAccount account)
        {
             // Assigned first so the out parameter has a value on every return path, including the
             // catch.
             account = null;
            try
            {
                if (AppGlobal.AllPlatAccountList == null || AppGlobal.AllPlatAccountList.Count <= 0)
                    return false;
                // First throws when no account matches, so an unknown id reaches the catch, is
                // logged as an error and returns false. When several accounts share the id and
                // platform, the first in list order wins.
                account = AppGlobal.AllPlatAccountList.Where(
                    acc => acc.Aid == accountId && acc.Plat == plat)?.First();
                if (account == null)
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                Log.Print.Error("获取账户出错.", ex);
                return false;
            }
        }
        #endregion

        public static object FindCanUseAccount(EPlatform plat)
        {
            try
            {
                // A cached header is returned without looking at AppGlobal.AllPlatAccountList
                // again.
                if (dicSogouApiHeader.TryGetValue(plat, out object value))
                    return value;
                if (AppGlobal.AllPlatAccountList != null && AppGlobal.AllPlatAccountList.Count > 0)
                {
                    var accounts = AppGlobal.AllPlatAccountList.Where(c => c.Plat == plat).ToList();
                    // Accounts are tried in list order, and the first whose account-info call
                    // reports Success is cached and returned. If none succeeds, null is returned
                    // and nothing is cached, so the next call probes again.
                    foreach (var item in accounts)
                    {
                        // This header is built from LName, the same as in
                        // GetSogouApiHeader.
                        var sogouApiHeader = new SogouApiHeader(item.Aid, item.LName, item.LPwd);
                        var count = new sogouapi.Api.AccountService(sogouApiHeader).getAccountInfo(true);
                        if (count.status == Privonex.sogouapi.MyEnum.ResultStatus.Success)
                        {
                            // Concurrent callers may each probe and write here; the indexer keeps
                            // whichever header is written last.
                            dicSogouApiHeader[plat] = sogouApiHeader;

                            return sogouApiHeader;
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                // An exception from any probe stops the search over the remaining accounts and
                // returns null.
                Log.Print.Error("获取账户出错.", ex);
                return null;
            }
        }
    }
}
