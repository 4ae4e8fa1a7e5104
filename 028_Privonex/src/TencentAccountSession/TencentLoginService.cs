/*
 * Logs Tencent ad accounts in for the current user and keeps per-process caches of access tokens,
 * enabled flags and agent-to-advertiser lists. LoginAccount sends direct accounts (ParId 0) to
 * GetAccToken and advertisers under an agent to GetAdvToken. Both run under a per-Aid lock: they
 * first try the cached token against Advertiser_get, then consult the enabled flags, and finally
 * fetch a fresh token through AccService. All caches are keyed by BuildKey, which combines the
 * current user's Uid with the id. Every token write goes through StoreAccessToken, which also
 * reports whether the account now has a usable token.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Resources;
using Pro.Common;

namespace TencentAccountSession
{
    /// <summary>
    /// All state is static and shared across threads; the dictionaries are concurrent, but the
    /// read-check-write sequences in the login paths are serialised only per account, through
    /// GetAccountLock.
    /// </summary>
    internal class TencentLoginService
    {
        // (acc.Uid,adv)
        private static ConcurrentDictionary<decimal, List<Privonex.Loginapi.LoginTencent.TencentApi.AccountAdvertiserItem>> advertiserCache;
        // (acc.Uid+advid,token)
        private static ConcurrentDictionary<decimal, string> tokenCache;
        // (acc.Uid+advid,allow)
        private static ConcurrentDictionary<decimal, bool> accountEnabled;
        // (acc.Uid+parid or advid,allow)
        private static ConcurrentDictionary<decimal, bool> adEnabled;

        // 账质锁 key可以是广告主id，代理商id
        private static ConcurrentDictionary<long, object> accountLocks = new ConcurrentDictionary<long, object>();
        /// <summary>
        /// Guards the check-and-insert in GetAccountLock so that two threads asking for the same
        /// Aid get the same lock object; ContainsKey followed by a write on accountLocks is not
        /// atomic on its own.
        /// </summary>
        private static object accountLocksSync = MyTools.NewGuid();

        /// <summary>
        /// Returns null when no advertiser list is cached for the agent, true when the cached list
        /// contains accountId, and false when the list is null, empty or lacks it, or on an
        /// exception. GetAdvToken stops only on false, so null lets it go on to fetch the agent's
        /// token. Example: with a cached list holding account_id 101 and 102, accountId 103 gives
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool? IsAdvertiserOfAgent(long agentId, long accountId)
        {
            try
            {
                decimal qwukey = BuildKey(agentId);
                List<Privonex.Loginapi.LoginTencent.TencentApi.AccountAdvertiserItem> advids;
                if (advertiserCache.TryGetValue(qwukey, out advids))
                {
                    if (advids == null || advids.Count == 0 || advids.Find(item => item.account_id == accountId) == null)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringLookup.AQ2aVAIBO2Q(80374), ex);
                return false;
            }

        }
        /// <summary>
        /// Replaces the whole cached list for the agent; GetAdvToken calls it only after
        /// FetchAgentToken succeeds, so later IsAdvertiserOfAgent calls see the latest membership.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void SetAdvertisers(long agentId, List<Privonex.Loginapi.LoginTencent.TencentApi.AccountAdvertiserItem> advertisers)
        {
            decimal qwukey = BuildKey(agentId);
            advertiserCache[qwukey] = advertisers;
        }

        /// <summary>
        /// Tri-state lookup: true when a non-empty token is cached, false when the cached value is
        /// null or empty (the login paths store those after a failure) or on an exception, and null
        /// when the key was never stored. TryGetValue overwrites the initial string.Empty, so on a
        /// miss token ends up null; callers here use it only when the result is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool? GetCachedToken(long accountId, out string token)
        {
            token = string.Empty;
            try
            {
                decimal qwukey = BuildKey(accountId);
                if (tokenCache.TryGetValue(qwukey, out token))
                {
                    if (string.IsNullOrEmpty(token))
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringLookup.AQ2aVAIBO2Q(80094), ex);
                return false;
            }

        }
        /// <summary>
        /// Passes through the tri-state result of GetCachedToken and discards the token itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool? HasCachedToken(long accountId)
        {
            string token;
            return GetCachedToken(accountId, out token);
        }

        /// <summary>
        /// Returns whatever GetCachedToken left in token, which may be null or empty; no login or
        /// refresh is attempted here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetAccessToken(long accountId)
        {
            string token;
            GetCachedToken(accountId, out token);
            return token;
        }

        /// <summary>
        /// Writes token into tokenCache, including null or empty, and then calls hBLmRypTlqr with
        /// the Tencent platform, the account id and whether the token is non-empty. Storing null or
        /// empty is how the login paths mark an account as having no usable token, which makes
        /// GetCachedToken return false later. Because the cache write comes first, an exception in
        /// the call is logged but does not undo it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StoreAccessToken(long accountId, string token)
        {
            try
            {
                decimal qwukey = BuildKey(accountId);
                tokenCache[qwukey] = token;

                if (!string.IsNullOrEmpty(token))
                {
                    BFH2XRMpiWsp6amu9L.Nr7cRmP6tcrf6GNIUf.hBLmRypTlqr(Jw.Common.EPlatform.Tencent, accountId, true);
                }
                else
                {
                    BFH2XRMpiWsp6amu9L.Nr7cRmP6tcrf6GNIUf.hBLmRypTlqr(Jw.Common.EPlatform.Tencent, accountId, false);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringLookup.AQ2aVAIBO2Q(80126), ex);
            }
        }
        /// <summary>
        /// An account with no stored flag counts as enabled, so one never seen before is allowed to
        /// try a fetch; only an explicit SetAccountEnabled(false) blocks it. An exception gives
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsAccountEnabled(long accountId)
        {
            try
            {
                decimal qwukey = BuildKey(accountId);
                if (accountEnabled.TryGetValue(qwukey, out bool enabled))
                {
                    return enabled;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringLookup.AQ2aVAIBO2Q(80158), ex);
                return false;
            }
        }

        /// <summary>
        /// GetAccToken sets false after a failed fetch and true after a successful one. Once false,
        /// GetAccToken fails at its enabled check without a remote call, because the token was
        /// cleared as well, until something calls this with true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccountEnabled(long accountId, bool enabled)
        {
            try
            {
                decimal qwukey = BuildKey(accountId);
                accountEnabled[qwukey] = enabled;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringLookup.AQ2aVAIBO2Q(80194), ex);
            }
        }
        /// <summary>
        /// Same default-true rule as IsAccountEnabled, but keyed by the agent id (ParId). One
        /// failed agent fetch therefore blocks every advertiser under that agent that lacks a valid
        /// cached token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsAdEnabled(long agentId)
        {
            try
            {
                decimal qwukey = BuildKey(agentId);
                if (adEnabled.TryGetValue(qwukey, out bool enabled))
                {
                    return enabled;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringLookup.AQ2aVAIBO2Q(80158), ex);
                return false;
            }
        }

        /// <summary>
        /// Set per agent by GetAdvToken from the outcome of FetchAgentToken.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAdEnabled(long agentId, bool enabled)
        {
            try
            {
                decimal qwukey = BuildKey(agentId);
                adEnabled[qwukey] = enabled;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringLookup.AQ2aVAIBO2Q(80194), ex);
            }
        }

        /// <summary>
        /// Returns the single lock object kept per account.Aid, creating it under accountLocksSync
        /// on first use, so concurrent logins for the same Aid run one at a time. Different
        /// advertisers under the same agent get different locks, so their agent fetches can
        /// overlap. On an exception a new object is returned, which is shared with no other caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static object GetAccountLock(Privonex.MainSDK.V2.MyModels.User.ResAccList account)
        {
            try
            {
                // Both branches below replace this object; it only gives aToken a value.
                object aToken = MyTools.NewGuid();
                lock (accountLocksSync)
                {
                    if (accountLocks.ContainsKey(account.Aid))
                    {
                        aToken = accountLocks[account.Aid];
                    }
                    else
                    {
                        aToken = MyTools.NewGuid();
                        accountLocks[account.Aid] = aToken;
                    }
                }
                return aToken;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringLookup.AQ2aVAIBO2Q(80230), ex);
                return MyTools.NewGuid();
            }

        }

        /// <summary>
        /// Returns Unkown for a null or non-Tencent account without touching any cache. ParId 0
        /// marks a direct account handled by GetAccToken; any other value names the agent the
        /// advertiser belongs to, handled by GetAdvToken. Exceptions turn into Failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Privonex.Loginapi.MyEnum.ELoginApiStatus LoginAccount(Privonex.MainSDK.V2.MyModels.User.ResAccList account)
        {
            try
            {
                if (account == null || account.Plat != Jw.Common.EPlatform.Tencent)
                {
                    return Privonex.Loginapi.MyEnum.ELoginApiStatus.Unkown;
                }

                if (account.ParId == 0)
                {
                    return GetAccToken(account);
                }
                else
                {
                    return GetAdvToken(account);
                }

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringLookup.AQ2aVAIBO2Q(80412), ex);
                return Privonex.Loginapi.MyEnum.ELoginApiStatus.Failure;
            }
        }

        /// <summary>
        /// Under the lock, it reuses the cached token if Advertiser_get accepts it, stops if the
        /// account is marked disabled, and otherwise fetches a new token. Only Success from
        /// CheckAccountToken reuses the cached token; Unkown and Failure both fall through.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Privonex.Loginapi.MyEnum.ELoginApiStatus GetAccToken(Privonex.MainSDK.V2.MyModels.User.ResAccList account)
        {
            try
            {
                lock (GetAccountLock(account))
                {
                    // 尝试使用内存Token
                    if (GetCachedToken(account.Aid, out string sztoken) == true)
                    {
                        account.AToken = sztoken;
                        if (CheckAccountToken(account) == Privonex.Loginapi.MyEnum.ELoginApiStatus.Success)
                        {
                            return Privonex.Loginapi.MyEnum.ELoginApiStatus.Success;
                        }
                    }

                    // Reached with no usable cached token; a disabled account has its token
                    // cleared and fails without any remote call.
                    if (IsAccountEnabled(account.Aid) == false)
                    {
                        StoreAccessToken(account.Aid, null);
                        return Privonex.Loginapi.MyEnum.ELoginApiStatus.Failure;
                    }

                    // 再尝试使用db token
                    if (FetchAccountToken(account, out Privonex.MainSDK.V2.MyModels.Acc.TencentTokenRsp aResp) != Privonex.Loginapi.MyEnum.ELoginApiStatus.Success)
                    {
                        // A failed fetch disables the account and clears its token, so the next
                        // call stops at the enabled check above.
                        SetAccountEnabled(account.Aid, false);
                        StoreAccessToken(account.Aid, null);
                        return Privonex.Loginapi.MyEnum.ELoginApiStatus.Failure;
                    }
                    else
                    {
                        // FetchAccountToken has already put the new token into account.AToken, and
                        // that value is what gets cached here.
                        SetAccountEnabled(account.Aid, true);
                        StoreAccessToken(account.Aid, account.AToken);// 这里是刷新token
                        return Privonex.Loginapi.MyEnum.ELoginApiStatus.Success;
                    }
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringLookup.AQ2aVAIBO2Q(80438), ex);
                return Privonex.Loginapi.MyEnum.ELoginApiStatus.Failure;
            }

        }

        /// <summary>
        /// Same shape as GetAccToken, but for an advertiser under agent ParId. The cached token is
        /// checked with CheckToken, then the agent's enabled flag and cached advertiser list gate
        /// the fetch, and the token is the agent's. A successful fetch caches the agent token under
        /// every advertiser it lists, so later logins for sibling advertisers hit the cache.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Privonex.Loginapi.MyEnum.ELoginApiStatus GetAdvToken(Privonex.MainSDK.V2.MyModels.User.ResAccList account)
        {
            try
            {
                lock (GetAccountLock(account))
                {
                    if (GetCachedToken(account.Aid, out string sztoken) == true)
                    {
                        account.AToken = sztoken;
                        if (CheckToken(account.Aid, account.AToken) == Privonex.Loginapi.MyEnum.ELoginApiStatus.Success)
                        {
                            return Privonex.Loginapi.MyEnum.ELoginApiStatus.Success;
                        }
                    }

                    // The enabled flag checked here belongs to the agent, not to this advertiser.
                    if (IsAdEnabled(account.ParId) == false)
                    {
                        StoreAccessToken(account.Aid, null);
                        return Privonex.Loginapi.MyEnum.ELoginApiStatus.Failure;
                    }

                    // Only a cached list that lacks this Aid stops here; null (no list cached yet)
                    // goes on to the fetch.
                    if (IsAdvertiserOfAgent(account.ParId, account.Aid) == false)
                    {
                        StoreAccessToken(account.Aid, null);
                        return Privonex.Loginapi.MyEnum.ELoginApiStatus.Failure;
                    }

                    if (FetchAgentToken(account, out Privonex.MainSDK.V2.MyModels.Acc.TencentTokenRsp aResp, out List<Privonex.Loginapi.LoginTencent.TencentApi.AccountAdvertiserItem> _wiat_list) != Privonex.Loginapi.MyEnum.ELoginApiStatus.Success)
                    {
                        // Clears with string.Empty where GetAccToken uses null; GetCachedToken
                        // returns false for both.
                        SetAdEnabled(account.ParId, false);
                        StoreAccessToken(account.Aid, string.Empty);
                        return Privonex.Loginapi.MyEnum.ELoginApiStatus.Failure;
                    }
                    else
                    {
                        SetAdEnabled(account.ParId, true);
                        // FetchAgentToken creates _wiat_list before returning Success, so it is
                        // non-null here, though it may be empty.
                        SetAdvertisers(account.ParId, _wiat_list);
                        if (_wiat_list != null)
                        {
                            foreach (var advid in _wiat_list)
                            {
                                // Each listed advertiser gets the same agent token and is reported
                                // as having one through StoreAccessToken.
                                StoreAccessToken(advid.account_id, aResp.at);
                            }
                        }
                        // The agent fetch can succeed while this advertiser is absent from the
                        // list; its token is then cleared and the login fails. Example: with a
                        // list of 101 and 102, Aid 103 fails while 101 and 102 keep the new token.
                        if (_wiat_list != null && _wiat_list.Find(item => item.account_id == account.Aid) != null)
                        {
                            return Privonex.Loginapi.MyEnum.ELoginApiStatus.Success;
                        }
                        else
                        {
                            StoreAccessToken(account.Aid, string.Empty);
                            return Privonex.Loginapi.MyEnum.ELoginApiStatus.Failure;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringLookup.AQ2aVAIBO2Q(80486), ex);
                return Privonex.Loginapi.MyEnum.ELoginApiStatus.Failure;
            }
        }

        /// <summary>
        /// 检查Token是否可用
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Privonex.Loginapi.MyEnum.ELoginApiStatus FetchAccountToken(Privonex.MainSDK.V2.MyModels.User.ResAccList account, out Privonex.MainSDK.V2.MyModels.Acc.TencentTokenRsp tokenResp)
        {
            // Asks AccService.GetTokenTencent for the token of account.Aid, writes it into
            // account.AToken and verifies it with CheckAccountToken. Only Failure from that check
            // fails the fetch; Unkown is accepted, so a token is still cached when Advertiser_get
            // returns an error code other than 11004. A failed service status or a null body gives
            // Failure.
            tokenResp = null;
            try
            {
                Privonex.MainSDK.V2.MyModels.Acc.TencentTokenReq req = new Privonex.MainSDK.V2.MyModels.Acc.TencentTokenReq();
                req.accid = account.Aid;
                Privonex.MainSDK.V2.Result<Privonex.MainSDK.V2.MyModels.Acc.TencentTokenRsp> resp = new Privonex.MainSDK.V2.Api.AccService().GetTokenTencent(req);
                if (resp.status != Privonex.MainSDK.V2.MyEnums.ResutStatus.Success || resp.body == null)
                {
                    return Privonex.Loginapi.MyEnum.ELoginApiStatus.Failure;
                }
                if (resp.body != null && !string.IsNullOrEmpty(resp.body.at))
                {
                    tokenResp = resp.body;
                }
                account.AToken = tokenResp.at;
                if (CheckAccountToken(account) == Privonex.Loginapi.MyEnum.ELoginApiStatus.Failure)
                {
                    return Privonex.Loginapi.MyEnum.ELoginApiStatus.Failure;
                }
                return Privonex.Loginapi.MyEnum.ELoginApiStatus.Success;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringLookup.AQ2aVAIBO2Q(80534), ex);
                return Privonex.Loginapi.MyEnum.ELoginApiStatus.Failure;
            }
        }

        /// <summary>
        /// 检查Token是否可用
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Privonex.Loginapi.MyEnum.ELoginApiStatus FetchAgentToken(Privonex.MainSDK.V2.MyModels.User.ResAccList account, out Privonex.MainSDK.V2.MyModels.Acc.TencentTokenRsp tokenResp, out List<Privonex.Loginapi.LoginTencent.TencentApi.AccountAdvertiserItem> advertisers)
        {
            // Fetches the agent's token with GetTokenTencentAgent for account.ParId, pages through
            // the agent's advertisers with Get_AdvItem, and copies each one into an
            // AccountAdvertiserItem tagged with the agent's ParId and ParName. tokenResp is set as
            // soon as the service answers, so it can be non-null even when the method fails later.
            advertisers = null;
            tokenResp = null;
            try
            {
                // An agent account without a ParName fails before any remote call.
                if (account.ParId != 0 && string.IsNullOrEmpty(account.ParName))
                {
                    return Privonex.Loginapi.MyEnum.ELoginApiStatus.Failure;
                }
                Privonex.MainSDK.V2.MyModels.Acc.TencentTokenReq req = new Privonex.MainSDK.V2.MyModels.Acc.TencentTokenReq();
                req.accid = account.ParId;
                Privonex.MainSDK.V2.Result<Privonex.MainSDK.V2.MyModels.Acc.TencentTokenRsp> resp = new Privonex.MainSDK.V2.Api.AccService().GetTokenTencentAgent(req);
                if (resp.status != Privonex.MainSDK.V2.MyEnums.ResutStatus.Success || resp.body == null)
                {
                    return Privonex.Loginapi.MyEnum.ELoginApiStatus.Failure;
                }
                tokenResp = resp.body;
                var resp1 = Get_AdvItem(resp.body);
                if (resp1 == null || resp1.status != Privonex.TencentAPI.MyEnum.EResultStatus.Success || resp1.data == null)
                {
                    return Privonex.Loginapi.MyEnum.ELoginApiStatus.Failure;
                }
                else
                {
                    // A created but empty list still counts as success: no advertiser exists to
                    // test the token against, so the check below is skipped.
                    advertisers = new List<Privonex.Loginapi.LoginTencent.TencentApi.AccountAdvertiserItem>();
                    if (resp1.data.list != null && resp1.data.list.Count > 0)
                    {
                        foreach (var item in resp1.data.list)
                        {
                            var itema = new Privonex.Loginapi.LoginTencent.TencentApi.AccountAdvertiserItem();
                            itema.account_id = item.account_id;
                            itema.corporation_name = item.corporation_name;
                            itema.Parid = account.ParId;
                            itema.ParName = account.ParName;
                            advertisers.Add(itema);
                        }
                    }
                    if (advertisers != null && advertisers.Count > 0)
                    {
                        // The agent token is tested once, against the first advertiser only; only
                        // Failure rejects it, while Unkown passes.
                        if (CheckToken(advertisers[0].account_id, tokenResp.at) == Privonex.Loginapi.MyEnum.ELoginApiStatus.Failure)
                        {
                            return Privonex.Loginapi.MyEnum.ELoginApiStatus.Failure;
                        }
                    }
                }

                return Privonex.Loginapi.MyEnum.ELoginApiStatus.Success;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringLookup.AQ2aVAIBO2Q(80574), ex);
                return Privonex.Loginapi.MyEnum.ELoginApiStatus.Failure;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Privonex.TencentAPI.ApiResult<Privonex.TencentAPI.Model.AccountAdvertiser_getRsp> Get_AdvItem(Privonex.MainSDK.V2.MyModels.Acc.TencentTokenRsp acc_Item)
        {
            // Collects every advertiser visible to the agent token by paging Advertiser_get with a
            // page size of 10. It starts from an assumed total of one page and updates the total
            // from page_info after each page. Example: total_page 3 gives calls for pages 1, 2 and
            // 3, and an empty page ends the loop early. A failed page is returned as is, dropping
            // earlier pages; an exception marks the result Failure with the exception message.
            List<Privonex.TencentAPI.Model.AccountAdvertiser_getType> _adv_list = new List<Privonex.TencentAPI.Model.AccountAdvertiser_getType>();
            Privonex.TencentAPI.ApiResult<Privonex.TencentAPI.Model.AccountAdvertiser_getRsp> dto = new Privonex.TencentAPI.ApiResult<Privonex.TencentAPI.Model.AccountAdvertiser_getRsp>();
            try
            {
                Privonex.TencentAPI.Api.AccountService testService = new Privonex.TencentAPI.Api.AccountService(new Privonex.TencentAPI.ApiHeader(null, acc_Item.at));
                int test_cpage = 1;
                int test_tpage = 1;
                int test_psize = 10;
                while (test_cpage <= test_tpage)
                {
                    var resp = testService.Advertiser_get(null, test_cpage, test_psize, null);
                    if (resp.status != Privonex.TencentAPI.MyEnum.EResultStatus.Success)
                    {
                        // For error code 31009 the message is replaced with a lookup string before
                        // the result is returned.
                        if (resp.code == 31009)
                        {
                            resp.message = StringLookup.AQ2aVAIBO2Q(80686);
                        }
                        dto = resp;
                        return dto;
                    }
                    if (resp.data == null || resp.data.list == null || resp.data.list.Count == 0)
                    {
                        break;
                    }
                    _adv_list.AddRange(resp.data.list);
                    // total_page is re-read on every page, so if the total changes between calls,
                    // the loop's end moves with it.
                    if (resp.data.page_info != null && test_tpage != resp.data.page_info.total_page)
                    {
                        test_tpage = resp.data.page_info.total_page;
                    }
                    test_cpage++;
                }
                dto.status = Privonex.TencentAPI.MyEnum.EResultStatus.Success;
                dto.data = new Privonex.TencentAPI.Model.AccountAdvertiser_getRsp();
                dto.data.list = _adv_list;
            }
            catch (Exception ex)
            {
                dto.status = Privonex.TencentAPI.MyEnum.EResultStatus.Failure;
                dto.message = ex.Message;
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringLookup.AQ2aVAIBO2Q(80720), ex);
            }
            return dto;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Privonex.Loginapi.MyEnum.ELoginApiStatus CheckAccountToken(Privonex.MainSDK.V2.MyModels.User.ResAccList account)
        {
            try
            {
                // Validates account.AToken by requesting page 1 of Advertiser_get for account.Aid
                // with that token. Success means the token is usable, error code 11004 maps to
                // Failure, any other error maps to Unkown, and an exception maps to Failure.
                // Callers differ in which of these outcomes they accept.
                var test_svr = new Privonex.TencentAPI.Api.AccountService(new Privonex.TencentAPI.ApiHeader(account.Aid, account.AToken));
                var resp_svr = test_svr.Advertiser_get(account.Aid, 1, 10, null);
                if (resp_svr.status == Privonex.TencentAPI.MyEnum.EResultStatus.Success)
                {
                    return Privonex.Loginapi.MyEnum.ELoginApiStatus.Success;
                }
                else
                {
                    if (resp_svr.code == 11004)
                    {
                        return Privonex.Loginapi.MyEnum.ELoginApiStatus.Failure;
                    }
                    return Privonex.Loginapi.MyEnum.ELoginApiStatus.Unkown;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringLookup.AQ2aVAIBO2Q(80616), ex);
                return Privonex.Loginapi.MyEnum.ELoginApiStatus.Failure;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Privonex.Loginapi.MyEnum.ELoginApiStatus CheckToken(long accountId, string token)
        {
            try
            {
                // Same three-way mapping as CheckAccountToken, but it takes the id and token
                // directly, so the agent token can be tested against an advertiser id without an
                // account object.
                var test_svr = new Privonex.TencentAPI.Api.AccountService(new Privonex.TencentAPI.ApiHeader(accountId, token));
                var resp_svr = test_svr.Advertiser_get(accountId, 1, 10, null);
                if (resp_svr.status == Privonex.TencentAPI.MyEnum.EResultStatus.Success)
                {
                    return Privonex.Loginapi.MyEnum.ELoginApiStatus.Success;
                }
                else
                {
                    if (resp_svr.code == 11004)
                    {
                        return Privonex.Loginapi.MyEnum.ELoginApiStatus.Failure;
                    }
                    return Privonex.Loginapi.MyEnum.ELoginApiStatus.Unkown;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringLookup.AQ2aVAIBO2Q(80652), ex);
                return Privonex.Loginapi.MyEnum.ELoginApiStatus.Failure;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static decimal BuildKey(long id)
        {
            // Formats the current user's Uid and id with a lookup format string and parses the
            // text as a decimal, which is why every cache key is a decimal rather than a long.
            // With no current user, or when formatting or parsing throws, the key is -1, and all
            // ids then share that one key in each cache.
            try
            {
                if (Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser == null)
                {
                    return decimal.MinusOne;
                }
                else
                {
                    return Convert.ToDecimal(string.Format(StringLookup.AQ2aVAIBO2Q(3670), Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.Uid, id));
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringLookup.AQ2aVAIBO2Q(80358), ex);
                return decimal.MinusOne;
            }
        }



        static TencentLoginService()
        {
            // Creates the four caches before any static member is used; accountLocks and
            // accountLocksSync get their values from their field initialisers instead.
            advertiserCache = new ConcurrentDictionary<decimal, List<Privonex.Loginapi.LoginTencent.TencentApi.AccountAdvertiserItem>>();
            tokenCache = new ConcurrentDictionary<decimal, string>();
            accountEnabled = new ConcurrentDictionary<decimal, bool>();
            adEnabled = new ConcurrentDictionary<decimal, bool>();
        }
    }
}
