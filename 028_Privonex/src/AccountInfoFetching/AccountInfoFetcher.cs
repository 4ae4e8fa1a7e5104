/*
 * Fetches account details for an advertising account from one of five platform SDKs and returns
 * them as an untyped object. TryLoadAccountInfo looks up the account record by id and platform,
 * then hands it to TryGetAccountInfo, which picks a per-platform fetcher from the account's
 * platform value. Each fetcher checks the platform and the caller's access, builds an auth header,
 * calls the SDK, and writes a successful result to AccountSync.AccountCache. It then queues a
 * method on a small per-call context object through ThreadWorkHelper.Pool, so a matching
 * AccountCallbacks method receives the same data later on a pool thread. Exceptions are caught,
 * logged and returned as false; the QH360 path also stores that account's exclude-IP list as JSON
 * in a static dictionary.
 */
using Jw.Common;
using Jw.SDK.QH360;
using Jw.SDK.Velsalix;
using Jw.SDK.Sogou;
using Jw.SDK.Tencent;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Manager.Acc;
using Privonex.Platform.Domain.Common;
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using Baidu = Jw.SDK.Baidu;
using TencentMarketingApi = Jw.SDK.Tencent;
namespace AccountInfoFetching
{
    internal class AccountInfoFetcher
    {
        /// <summary>
        /// Maps a QH360 account id to the JSON text of its exclude-IP list. It is created in the
        /// static constructor and written only by CacheQh360ExcludeIps, where a newer list for the
        /// same id replaces the older one.
        /// </summary>
        private static ConcurrentDictionary<long, string> excludeIpCache;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TryGetAccountInfo(ResAccList b, out object c)
        {
            // The out value is set before the try so that every return path, including the catch,
            // leaves it defined.
            c = null;
            try
            {
                switch (b.Plat)
                {
                    case EPlatform.Baidu:
                        Jw.SDK.Baidu.Api.AccountService.AccountInfoType j;
                        if (!TryGetBaiduAccountInfo(b, out j))
                        {
                            return false;
                        }
                        c = j;
                        return true;
                    case EPlatform.QH360:
                        Jw.SDK.QH360.Api.AccountService.GetInfoResponse r;
                        if (!TryGetQh360AccountInfo(b, out r))
                        {
                            return false;
                        }
                        c = r;
                        return true;
                    case EPlatform.Sogou:
                        Jw.SDK.Sogou.Api.AccountService.AccountInfoType v;
                        if (!TryGetSogouAccountInfo(b, out v))
                        {
                            return false;
                        }
                        c = v;
                        return true;
                    case EPlatform.Velsalix:
                        Jw.SDK.Velsalix.Api.AccountService.AccountInfoType x;
                        if (!TryGetVelsalixAccountInfo(b, out x))
                        {
                            return false;
                        }
                        c = x;
                        return true;
                    case EPlatform.Tencent:
                        Jw.SDK.Tencent.Api.AccountService.AccountAdvertiser_getType a;
                        if (!TryGetTencentAccountInfo(b, out a))
                        {
                            return false;
                        }
                        c = a;
                        return true;
                    default:
                        break;
                }
                return false;
            }
            catch (Exception s)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resources2.StringTable.odjLB7b2vhx(146712), s);
                return false;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TryLoadAccountInfo(EPlatform b, long c, out object d)
        {
            d = null;
            try
            {
                ResAccList aAcc = ResAccManager.p5qX6mIIbD6(c, b);
                if (aAcc == null)
                {
                    return false;
                }
                return TryGetAccountInfo(aAcc, out d);
            }
            catch (Exception s)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resources2.StringTable.odjLB7b2vhx(146712), s);
                return false;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TryGetQh360AccountInfo(ResAccList b, out Jw.SDK.QH360.Api.AccountService.GetInfoResponse c)
        {
            Qh360Context aSuperAcc = new Qh360Context();
            aSuperAcc.Account = b;
            c = null;
            try
            {
                // Rejects a null account or one on another platform, so the QH360 auth header
                // below is built only for a QH360 account.
                if (aSuperAcc.Account == null || aSuperAcc.Account.Plat != EPlatform.QH360)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resources2.StringTable.odjLB7b2vhx(152584));
                    return false;
                }
                // Access is checked against the platform and account id. A denial is logged with
                // the account name and ends the call before any network request.
                if (!Permissions.AccessChecker.fZaXcw8qmuY(EPlatform.QH360, aSuperAcc.Account.Aid))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(string.Format(Resources2.StringTable.odjLB7b2vhx(152650), aSuperAcc.Account.AName, Resources2.StringTable.odjLB7b2vhx(146948)));
                    return false;
                }
                Jw.SDK.QH360.AuthHeader aAuthHeader = Authentication.AuthHeaderFactory.rKoL3O7MANw(aSuperAcc.Account);
                Jw.SDK.QH360.Api.AccountService aAccountService = new Jw.SDK.QH360.Api.AccountService();
                aSuperAcc._Result = aAccountService.getInfo(aAuthHeader);
                // The body is not checked for null here, so a success status with no body still
                // caches, returns true, and passes a null to the callback.
                if (aSuperAcc._Result.status == Jw.SDK.QH360.ResultStatus.success)
                {
                    AccountSync.AccountCache.SaveQh360Account(aSuperAcc.Account.Aid, aSuperAcc._Result.body);
                    c = aSuperAcc._Result.body;
                    // This runs on the calling thread, so its extra SDK request adds to this
                    // method's time. It catches its own errors, so it cannot change this method's
                    // result.
                    CacheQh360ExcludeIps(aSuperAcc.Account);
                    // The callback runs after this method has returned and reads _Result from the
                    // context. That is why the result is stored on the context rather than in a
                    // local variable.
                    ThreadWorkHelper.Pool(aSuperAcc.SaveQh360Info);
                    return true;
                }
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(string.Format(Resources2.StringTable.odjLB7b2vhx(152650), aSuperAcc.Account.AName, MyJson.SerializeObject(aSuperAcc._Result, "")));
                return false;
            }
            catch (Exception s)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resources2.StringTable.odjLB7b2vhx(152722), s);
                return false;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TryGetVelsalixAccountInfo(ResAccList b, out Jw.SDK.Velsalix.Api.AccountService.AccountInfoType c)
        {
            VelsalixContext aSuperAcc = new VelsalixContext();
            aSuperAcc.Account = b;
            c = null;
            try
            {
                if (aSuperAcc.Account == null || aSuperAcc.Account.Plat != EPlatform.Velsalix)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resources2.StringTable.odjLB7b2vhx(152764));
                    return false;
                }
                if (!Permissions.AccessChecker.fZaXcw8qmuY(EPlatform.Velsalix, aSuperAcc.Account.Aid))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(string.Format(Resources2.StringTable.odjLB7b2vhx(152826), aSuperAcc.Account.AName, Resources2.StringTable.odjLB7b2vhx(146948)));
                    return false;
                }
                Jw.SDK.Velsalix.AuthHeader aAuthHeader = Authentication.AuthHeaderFactory.wvQL36JoJse(aSuperAcc.Account);
                Jw.SDK.Velsalix.Api.AccountService aAccountService = new Jw.SDK.Velsalix.Api.AccountService();
                aSuperAcc._Result = aAccountService.getAccountInfo(aAuthHeader);
                if (aSuperAcc._Result.status == 0)
                {
                    // A zero status with a null body returns true but leaves the out value null
                    // and skips both the cache and the callback.
                    if (aSuperAcc._Result.body != null)
                    {
                        AccountSync.AccountCache.SaveVelsalixAccount(aSuperAcc.Account.Aid, aSuperAcc._Result.body.accountInfoType);
                        c = aSuperAcc._Result.body.accountInfoType;
                        ThreadWorkHelper.Pool(aSuperAcc.SaveVelsalixInfo);
                    }
                    return true;
                }
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(string.Format(Resources2.StringTable.odjLB7b2vhx(152826), aSuperAcc.Account.AName, MyJson.SerializeObject(aSuperAcc._Result, "")));
                return false;
            }
            catch (Exception s)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resources2.StringTable.odjLB7b2vhx(152894), s);
                return false;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TryGetBaiduAccountInfo(ResAccList b, out Baidu.Api.AccountService.AccountInfoType c)
        {
            BaiduContext aSuperAcc = new BaiduContext();
            aSuperAcc.Account = b;
            c = null;
            try
            {
                if (aSuperAcc.Account == null || aSuperAcc.Account.Plat != EPlatform.Baidu)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resources2.StringTable.odjLB7b2vhx(152932));
                    return false;
                }
                if (!Permissions.AccessChecker.fZaXcw8qmuY(EPlatform.Baidu, aSuperAcc.Account.Aid))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(string.Format(Resources2.StringTable.odjLB7b2vhx(152992), aSuperAcc.Account.AName, Resources2.StringTable.odjLB7b2vhx(146948)));
                    return false;
                }
                Baidu.AuthHeader aAuthHeader = Authentication.AuthHeaderFactory.LiEL3pIU1BX(aSuperAcc.Account);
                Baidu.Api.AccountService aAccountService = new Baidu.Api.AccountService();
                // An empty Field array is passed as the second argument to getAccountInfo.
                aSuperAcc._Result = aAccountService.getAccountInfo(aAuthHeader, new Baidu.Api.AccountService.Field[0]);
                if (aSuperAcc._Result.status == Baidu.ResultStatus.success)
                {
                    // Only the first entry is used. For example, if data holds three entries, only
                    // data[0] is cached, returned and passed to the callback. An empty or missing
                    // list still returns true, with the out value left null.
                    if (aSuperAcc._Result.body != null && aSuperAcc._Result.body.data != null && aSuperAcc._Result.body.data.Count > 0)
                    {
                        // Unlike QH360 and Velsalix, the Baidu cache entry also stores the account
                        // name.
                        AccountSync.AccountCache.SaveBaiduAccount(aSuperAcc.Account.Aid, aSuperAcc.Account.AName, aSuperAcc._Result.body.data[0]);
                        c = aSuperAcc._Result.body.data[0];
                        ThreadWorkHelper.Pool(aSuperAcc.SaveBaiduInfo);
                    }
                    return true;
                }
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(string.Format(Resources2.StringTable.odjLB7b2vhx(152992), aSuperAcc.Account.AName, MyJson.SerializeObject(aSuperAcc._Result, "")));
                return false;
            }
            catch (Exception s)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resources2.StringTable.odjLB7b2vhx(153058), s);
                return false;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TryGetSogouAccountInfo(ResAccList b, out Jw.SDK.Sogou.Api.AccountService.AccountInfoType c)
        {
            SogouContext aSuperAcc = new SogouContext();
            aSuperAcc.Account = b;
            c = null;
            try
            {
                if (aSuperAcc.Account == null || aSuperAcc.Account.Plat != EPlatform.Sogou)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resources2.StringTable.odjLB7b2vhx(153094));
                    return false;
                }
                if (!Permissions.AccessChecker.fZaXcw8qmuY(EPlatform.Sogou, aSuperAcc.Account.Aid))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(string.Format(Resources2.StringTable.odjLB7b2vhx(153154), aSuperAcc.Account.AName, Resources2.StringTable.odjLB7b2vhx(146948)));
                    return false;
                }
                Jw.SDK.Sogou.AuthHeader aAuthHeader = Authentication.AuthHeaderFactory.sKxL3Tgnb8S(aSuperAcc.Account);
                Jw.SDK.Sogou.Api.AccountService aAccountService = new Jw.SDK.Sogou.Api.AccountService();
                aSuperAcc._Result = aAccountService.getAccountInfo(aAuthHeader);
                if (aSuperAcc._Result.status == 0)
                {
                    // A zero status with null data returns true with a null out value, and no
                    // cache write or callback happens.
                    if (aSuperAcc._Result.data != null)
                    {
                        AccountSync.AccountCache.SaveSogouAccount(aSuperAcc.Account.Aid, aSuperAcc.Account.AName, aSuperAcc._Result.data.accountInfoType);
                        c = aSuperAcc._Result.data.accountInfoType;
                        ThreadWorkHelper.Pool(aSuperAcc.SaveSogouInfo);
                    }
                    return true;
                }
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(string.Format(Resources2.StringTable.odjLB7b2vhx(153154), aSuperAcc.Account.AName, MyJson.SerializeObject(aSuperAcc._Result, "")));
                return false;
            }
            catch (Exception s)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resources2.StringTable.odjLB7b2vhx(153220), s);
                return false;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TryGetTencentAccountInfo(ResAccList b, out TencentMarketingApi.Api.AccountService.AccountAdvertiser_getType c)
        {
            TencentContext aSuperAcc = new TencentContext();
            aSuperAcc.Account = b;
            c = null;
            try
            {
                if (aSuperAcc.Account == null || aSuperAcc.Account.Plat != EPlatform.Tencent)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resources2.StringTable.odjLB7b2vhx(153256));
                    return false;
                }
                if (!Permissions.AccessChecker.fZaXcw8qmuY(EPlatform.Tencent, aSuperAcc.Account.Aid))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(string.Format(Resources2.StringTable.odjLB7b2vhx(153320), aSuperAcc.Account.AName, Resources2.StringTable.odjLB7b2vhx(146948)));
                    return false;
                }
                TencentMarketingApi.AuthHeader aAuthHeader = Authentication.AuthHeaderFactory.gZiL3GdabSv(aSuperAcc.Account);
                TencentMarketingApi.Api.AccountService aAccountService = new TencentMarketingApi.Api.AccountService();
                // The account id is passed both in the auth header and as an argument, together
                // with the fixed values 1, 10 and null.
                TencentMarketingApi.Result<TencentMarketingApi.Api.AccountService.AccountAdvertiser_getRsp> aRsp = aAccountService.advertiser_get(aAuthHeader, aSuperAcc.Account.Aid, 1, 10, null);
                if (aRsp.status != 0)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(string.Format(Resources2.StringTable.odjLB7b2vhx(153320), aSuperAcc.Account.AName, MyJson.SerializeObject(aRsp, "")));
                    return false;
                }
                // No check is made on data or list here. If either is null or the list is empty,
                // this line throws and the catch returns false.
                c = aRsp.data.list[0];
                // If the funds request fails, the method returns false even though the out value
                // already holds the advertiser entry.
                TencentMarketingApi.Result<TencentMarketingApi.Api.AccountService.AccountFundTransfer_getRsp> aFundsRsp = aAccountService.funds_get(aAuthHeader, aSuperAcc.Account.Aid);
                if (aFundsRsp.status != 0)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(string.Format(Resources2.StringTable.odjLB7b2vhx(153320), aSuperAcc.Account.AName, MyJson.SerializeObject(aFundsRsp, "")));
                    return false;
                }
                // fundlist is replaced only when the funds list has at least one entry. An empty
                // funds response leaves whatever fundlist the advertiser entry already had.
                if (aFundsRsp.data != null && aFundsRsp.data.list != null && aFundsRsp.data.list.Count > 0)
                {
                    c.fundlist = aFundsRsp.data.list;
                }
                // The merged entry is stored on the context so that the pooled callback sees the
                // fund list as well as the advertiser details.
                aSuperAcc._TempData = c;
                AccountSync.AccountCache.SaveTencentAccount(aSuperAcc.Account.Aid, aSuperAcc._TempData);
                ThreadWorkHelper.Pool(aSuperAcc.SaveTencentInfo);
                return true;
            }
            catch (Exception s)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resources2.StringTable.odjLB7b2vhx(153390), s);
                return false;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CacheQh360ExcludeIps(ResAccList b)
        {
            try
            {
                if (b == null || b.Plat != EPlatform.QH360)
                {
                    if (RuntimeManager.Debug_Log)
                    {
                        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resources2.StringTable.odjLB7b2vhx(153430));
                    }
                    return;
                }
                if (!Permissions.AccessChecker.fZaXcw8qmuY(EPlatform.QH360, b.Aid))
                {
                    return;
                }
                Jw.SDK.QH360.AuthHeader aAuthHeader = Authentication.AuthHeaderFactory.rKoL3O7MANw(b);
                Jw.SDK.QH360.Result<Jw.SDK.QH360.Api.AccountService.GetExcludeIpResponse> aResult = new Jw.SDK.QH360.Api.AccountService().getExcludeIp(aAuthHeader);
                if (aResult.status == Jw.SDK.QH360.ResultStatus.success)
                {
                    Jw.SDK.QH360.Api.AccountService.GetExcludeIpResponse body = aResult.body;
                    // The dictionary is written only on a success status with a non-null list. A
                    // failed request or a null list leaves any earlier entry for this id
                    // unchanged.
                    if (body != null && body.excludeIpList != null)
                    {
                        // The list is stored as serialized text, not as the SDK object.
                        excludeIpCache[b.Aid] = MyJson.SerializeObject(body.excludeIpList, "");
                    }
                }
            }
            catch (Exception s)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(Resources2.StringTable.odjLB7b2vhx(153526), s);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static AccountInfoFetcher()
        {
            excludeIpCache = new ConcurrentDictionary<long, string>();
        }
        /// <summary>
        /// Holds the account and raw SDK result for one QH360 fetch, so that SaveQh360Info can be
        /// queued on the pool as a method with no parameters.
        /// </summary>
        private sealed class Qh360Context
        {
            public ResAccList Account;
            public Jw.SDK.QH360.Result<Jw.SDK.QH360.Api.AccountService.GetInfoResponse> _Result;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void SaveQh360Info()
            {
                // Reads _Result.body when the pool runs it, so _Result must be set before this
                // method is queued.
                Callbacks.AccountCallbacks.aJ1LvhFGS80(Account, _Result.body);
            }
        }
        private sealed class VelsalixContext
        {
            public ResAccList Account;
            /// <summary>
            /// Stores the whole SDK result, and the callback is given the body as it is.
            /// </summary>
            public Jw.SDK.Velsalix.Result<Jw.SDK.Velsalix.Api.AccountService.accountInfo> _Result;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void SaveVelsalixInfo()
            {
                Callbacks.AccountCallbacks.gypLvsuvA7H(Account, _Result.body);
            }
        }
        private sealed class BaiduContext
        {
            public ResAccList Account;
            public Baidu.Result<Baidu.Api.AccountService.AccountInfoType> _Result;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void SaveBaiduInfo()
            {
                // Indexes data[0] directly; the Baidu fetcher queues this only after confirming
                // that the list has at least one entry.
                Callbacks.AccountCallbacks.B4OLv1JuCo8(Account, _Result.body.data[0]);
            }
        }
        private sealed class SogouContext
        {
            public ResAccList Account;
            public Jw.SDK.Sogou.Result<Jw.SDK.Sogou.Api.AccountService.infoResponse> _Result;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void SaveSogouInfo()
            {
                // Queued only when data is non-null, so data.accountInfoType can be read without a
                // null check here.
                Callbacks.AccountCallbacks.Nw6LvWfNEcT(Account, _Result.data.accountInfoType);
            }
        }
        private sealed class TencentContext
        {
            public ResAccList Account;
            /// <summary>
            /// Holds the advertiser entry after the funds merge, not the raw response, because the
            /// Tencent result comes from two separate requests.
            /// </summary>
            public TencentMarketingApi.Api.AccountService.AccountAdvertiser_getType _TempData;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void SaveTencentInfo()
            {
                // Receives the same merged object that was written to AccountSync.AccountCache.
                Callbacks.AccountCallbacks.caQLvlQ2RFS(Account, _TempData);
            }
        }
    }
}
