/*
 * Caches access tokens for TouTiao accounts per signed-in user and account, and fetches a new one
 * through AccService when the cached token fails a probe call. ResolveLoginStatus is the entry
 * point: it sends accounts with ParId 0 to the user path and the rest to the agent path. Each path
 * runs under a per-account lock object. It reuses a cached token that passes CheckToken, then
 * checks a validity flag that blocks refetching after a failed fetch, then requests and stores a
 * new token. All state lives in static concurrent dictionaries built by the static constructor.
 */
using System;
using System.Collections.Concurrent;
using Privonex.Loginapi.MyEnum;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyModels.Acc;
using Privonex.MainSDK.V2.MyModels.User;
using Prilarix.SDK.Toutiao;
using log4net;
using Prilarix.SDK.Toutiao.Api;
using Jw.Common;

namespace App.TokenCache
{
    /// <summary>
    /// Static-only holder. Exceptions are caught inside the methods, logged, and turned into
    /// fallback results (false, null, -1, a fresh object or InternalException), so callers never
    /// see them.
    /// </summary>
    internal class LoginTokenCache
    {
        /// <summary>
        /// Cached token per BuildKey(account id); a null or empty value means the account is known
        /// but has no usable token.
        /// </summary>
        private static System.Collections.Concurrent.ConcurrentDictionary<decimal, string> tokens;

        /// <summary>
        /// Per-account flag for the user path; false blocks further token requests for that account
        /// until SetUserValid(..., true) is called.
        /// </summary>
        private static System.Collections.Concurrent.ConcurrentDictionary<decimal, bool> userValid;

        /// <summary>
        /// Same flag for the agent path, but keyed by BuildKey(ParId), so one failed fetch blocks
        /// every account sharing that parent.
        /// </summary>
        private static System.Collections.Concurrent.ConcurrentDictionary<decimal, bool> agentValid;

        /// <summary>
        /// One lock object per raw Aid, not per BuildKey, so it is shared across signed-in users;
        /// entries are added but never removed.
        /// </summary>
        private static System.Collections.Concurrent.ConcurrentDictionary<long, object> accountLocks;

        /// <summary>
        /// Guards the check-then-add in GetAccountLock so two threads asking for the same Aid get
        /// the same lock object.
        /// </summary>
        private static object lockSync;

        /// <summary>
        /// Tri-state result: true when a non-empty token is cached, false when the entry is null or
        /// empty or an exception occurs, null when no entry exists. When no entry exists,
        /// TryGetValue sets c to null, replacing the initial empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Nullable<bool> TryGetToken(long  b, out string  c)
        {
            c = string.Empty;
            try
            {
                decimal key = BuildKey(b);
                if (tokens.TryGetValue(key, out c))
                {
                    if (string.IsNullOrEmpty(c))
                    {
                        return false;
                    }
                    return true;
                }
                return null;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.ResourceStrings.UP4469R91Xh(80654), ex);
                return false;
            }
        }

        /// <summary>
        /// Returns the same tri-state as TryGetToken and discards the token.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Nullable<bool> HasToken(long b)
        {
            string c;
            return TryGetToken(b, out c);
        }

        /// <summary>
        /// Returns the cached token, null when absent, or empty string if key building throws
        /// before the lookup.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetToken(long b)
        {
            string c;
            TryGetToken(b, out c);
            return c;
        }

        /// <summary>
        /// Stores the token, including null or empty to mark the account as having no token. It
        /// then passes the platform, the account id and whether the token is non-empty to
        /// LoginStatusReporter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToken(long b, string  c)
        {
            try
            {
                decimal key = BuildKey(b);
                tokens[key] = c;
                if (!string.IsNullOrEmpty(c))
                {
                    AccessGuard.LoginStatusReporter.hy8oUxYkSGp(EPlatform.TouTiao, b, true);
                }
                else
                {
                    AccessGuard.LoginStatusReporter.hy8oUxYkSGp(EPlatform.TouTiao, b, false);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.ResourceStrings.UP4469R91Xh(80686), ex);
            }
        }

        /// <summary>
        /// An account with no recorded flag counts as valid, so the first resolve for any account
        /// is allowed to fetch a token.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool IsUserValid(long  b)
        {
            try
            {
                decimal key = BuildKey(b);
                bool  valid;
                if (userValid.TryGetValue(key, out valid))
                {
                    return valid;
                }
                return true;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.ResourceStrings.UP4469R91Xh(80718), ex);
                return false;
            }
        }

        /// <summary>
        /// Overwrites any earlier flag; the only way to lift a block set after a failed fetch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUserValid(long  b, bool  c)
        {
            try
            {
                decimal key = BuildKey(b);
                userValid[key] = c;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.ResourceStrings.UP4469R91Xh(80754), ex);
            }
        }

        /// <summary>
        /// Looked up by the parent id callers pass in; a missing entry counts as valid, as in
        /// IsUserValid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool IsAgentValid(long  b)
        {
            try
            {
                decimal key = BuildKey(b);
                bool  valid;
                if (agentValid.TryGetValue(key, out valid))
                {
                    return valid;
                }
                return true;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.ResourceStrings.UP4469R91Xh(80718), ex);
                return false;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAgentValid(long  b, bool  c)
        {
            try
            {
                decimal key = BuildKey(b);
                agentValid[key] = c;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.ResourceStrings.UP4469R91Xh(80754), ex);
            }
        }

        /// <summary>
        /// Returns the same object for every call with the same b.Aid, so callers can lock on it.
        /// If the lookup throws, a fresh object is returned instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static object GetAccountLock(ResAccList  b)
        {
            try
            {
                object accountLock = MyGuid.NewGuid();
                object  sync = lockSync;
                // ContainsKey and the indexer are two separate steps, so the outer lock keeps them
                // atomic as a pair.
                lock (sync)
                {
                    if (accountLocks.ContainsKey(b.Aid))
                    {
                        accountLock = accountLocks[b.Aid];
                    }
                    else
                    {
                        accountLock = MyGuid.NewGuid();
                        accountLocks[b.Aid] = accountLock;
                    }
                }
                return accountLock;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.ResourceStrings.UP4469R91Xh(80790), ex);
                return MyGuid.NewGuid();
            }
        }

        /// <summary>
        /// Entry point. Null or non-TouTiao accounts give Sleep without touching the cache. ParId 0
        /// selects the user path; any other value selects the agent path. Both paths also write the
        /// resolved token into b.AToken.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static ELoginApiStatus ResolveLoginStatus(ResAccList  b)
        {
            try
            {
                if (b == null || b.Plat != EPlatform.TouTiao)
                {
                    return ELoginApiStatus.Sleep;
                }
                if (b.ParId == 0L)
                {
                    return ResolveUserToken(b);
                }
                return ResolveAgentToken(b);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.ResourceStrings.UP4469R91Xh(80934), ex);
                return ELoginApiStatus.InternalException;
            }
        }

        /// <summary>
        /// Order matters: a cached token that passes CheckToken wins. An account flagged invalid
        /// fails fast without a remote call. Only then is a new token requested.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static ELoginApiStatus ResolveUserToken(ResAccList  b)
        {
            try
            {
                lock (GetAccountLock(b))
                {
                    string  cachedToken;
                    // Only a non-empty cached token is probed. CheckToken must return exactly Ok
                    // here, so a Sleep result also falls through to refetching.
                    if (TryGetToken(b.Aid, out cachedToken) == true)
                    {
                        b.AToken = cachedToken;
                        if (CheckToken(b.Aid, b.AToken) == ELoginApiStatus.Ok)
                        {
                            return ELoginApiStatus.Ok;
                        }
                    }
                    // Clearing the token here means a later TryGetToken returns false instead of
                    // handing out the stale value.
                    if (IsUserValid(b.Aid) == false)
                    {
                        SetToken(b.Aid, null);
                        return ELoginApiStatus.InternalException;
                    }
                    Privonex.MainSDK.V2.MyModels.Acc.TouTiaoTokenRsp  tokenRsp;
                    // RequestUserToken has already written the new token into b.AToken, which is
                    // why b.AToken is what gets cached below.
                    if (RequestUserToken(b, out tokenRsp) != ELoginApiStatus.Ok)
                    {
                        // Marks the account invalid, so later calls return InternalException
                        // without fetching until the flag is reset.
                        SetUserValid(b.Aid, false);
                        SetToken(b.Aid, null);
                        return ELoginApiStatus.InternalException;
                    }
                    SetUserValid(b.Aid, true);
                    SetToken(b.Aid, b.AToken);
                    return ELoginApiStatus.Ok;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.ResourceStrings.UP4469R91Xh(80960), ex);
                return ELoginApiStatus.InternalException;
            }
        }

        /// <summary>
        /// Mirrors ResolveUserToken, but the validity flag and the token request are keyed by the
        /// parent account (ParId). The token is still cached under the child Aid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static ELoginApiStatus ResolveAgentToken(ResAccList  b)
        {
            try
            {
                lock (GetAccountLock(b))
                {
                    string  cachedToken;
                    if (TryGetToken(b.Aid, out cachedToken) == true)
                    {
                        b.AToken = cachedToken;
                        if (CheckToken(b.Aid, b.AToken) == ELoginApiStatus.Ok)
                        {
                            return ELoginApiStatus.Ok;
                        }
                    }
                    // A parent flagged invalid by any of its child accounts blocks this child too.
                    if (IsAgentValid(b.ParId) == false)
                    {
                        SetToken(b.Aid, null);
                        return ELoginApiStatus.InternalException;
                    }
                    Privonex.MainSDK.V2.MyModels.Acc.TouTiaoTokenRsp  tokenRsp;
                    // On failure the cache gets an empty string, while the user path stores null;
                    // TryGetToken returns false for either.
                    if (RequestAgentToken(b, out tokenRsp) != ELoginApiStatus.Ok)
                    {
                        SetAgentValid(b.ParId, false);
                        SetToken(b.Aid, string.Empty);
                        return ELoginApiStatus.InternalException;
                    }
                    SetAgentValid(b.ParId, true);
                    // As in the user path, the fetched token is written to b.AToken and the
                    // cache is updated.
                    b.AToken = tokenRsp.at;
                    SetToken(b.Aid, tokenRsp.at);
                    return ELoginApiStatus.Ok;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.ResourceStrings.UP4469R91Xh(81008), ex);
                return ELoginApiStatus.InternalException;
            }
        }

        /// <summary>
        /// Requests a token for b.Aid and writes it into b.AToken before probing it, so b.AToken
        /// changes even when the probe fails. Only an InternalException probe result counts as
        /// failure; Sleep is accepted as success.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static ELoginApiStatus RequestUserToken(ResAccList  b, out Privonex.MainSDK.V2.MyModels.Acc.TouTiaoTokenRsp  c)
        {
            c = null;
            try
            {
                Privonex.MainSDK.V2.MyModels.Acc.TouTiaoTokenReq  tokenReq = new Privonex.MainSDK.V2.MyModels.Acc.TouTiaoTokenReq();
                tokenReq.accid = b.Aid;
                AccService  accService = new AccService();
                Privonex.MainSDK.V2.Result<TouTiaoTokenRsp>  result = accService.GetTokenTouTiao(tokenReq);
                if (result.status != Privonex.MainSDK.V2.MyEnums.ResutStatus.Normal || result.body == null)
                {
                    return ELoginApiStatus.InternalException;
                }
                // A body whose token is null or empty leaves c null, so the check below turns it
                // into InternalException.
                if (result.body != null && !string.IsNullOrEmpty(result.body.at))
                {
                    c = result.body;
                }
                if (c == null)
                {
                    return ELoginApiStatus.InternalException;
                }
                b.AToken = c.at;
                if (CheckToken(b.Aid, b.AToken) == ELoginApiStatus.InternalException)
                {
                    return ELoginApiStatus.InternalException;
                }
                return ELoginApiStatus.Ok;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.ResourceStrings.UP4469R91Xh(81056), ex);
                return ELoginApiStatus.InternalException;
            }
        }

        /// <summary>
        /// Requests a token for the parent account (ParId) and probes it against the child Aid.
        /// Unlike the user path, it does not touch b.AToken and does not check the body's token for
        /// emptiness. As with the user path, a Sleep probe result counts as success.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static ELoginApiStatus RequestAgentToken(ResAccList  b, out Privonex.MainSDK.V2.MyModels.Acc.TouTiaoTokenRsp  c)
        {
            c = null;
            try
            {
                // Reached only with non-zero ParId from ResolveAgentToken, so a missing ParName
                // always fails the request here.
                if (b.ParId != 0 && string.IsNullOrEmpty(b.ParName))
                {
                    return ELoginApiStatus.InternalException;
                }
                Privonex.MainSDK.V2.MyModels.Acc.TouTiaoTokenReq  tokenReq = new Privonex.MainSDK.V2.MyModels.Acc.TouTiaoTokenReq();
                tokenReq.accid = b.ParId;
                AccService  accService = new AccService();
                Privonex.MainSDK.V2.Result<TouTiaoTokenRsp>  result = accService.GetTokenTouTiaoAgent(tokenReq);
                if (result.status != Privonex.MainSDK.V2.MyEnums.ResutStatus.Normal || result.body == null)
                {
                    return ELoginApiStatus.InternalException;
                }
                c = result.body;
                if (CheckToken(b.Aid, c.at) == ELoginApiStatus.InternalException)
                {
                    return ELoginApiStatus.InternalException;
                }
                return ELoginApiStatus.Ok;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.ResourceStrings.UP4469R91Xh(81096), ex);
                return ELoginApiStatus.InternalException;
            }
        }

        /// <summary>
        /// Probes the token with an advertiser_public_info call for account b. Ok status gives Ok.
        /// Error codes 40102 and 40104 give InternalException. Any other failure gives Sleep, which
        /// callers treat differently: Resolve paths refetch, Request paths accept it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static ELoginApiStatus CheckToken(long  b, string  c)
        {
            try
            {
                Prilarix.SDK.Toutiao.AuthHeader  authHeader = new Prilarix.SDK.Toutiao.AuthHeader(b, c);
                Prilarix.SDK.Toutiao.Result<System.Collections.Generic.List<Prilarix.SDK.Toutiao.Api.AdvertiserService.AdvertiserPublicInfoItem>>  infoResult = new Prilarix.SDK.Toutiao.Api.AdvertiserService().advertiser_public_info(authHeader, new System.Collections.Generic.List<long> {
                        b
                    });
                if (infoResult.status == Prilarix.SDK.Toutiao.ResultStatus.Ok)
                {
                    return ELoginApiStatus.Ok;
                }
                if (infoResult.code == 40102 || infoResult.code == 40104)
                {
                    return ELoginApiStatus.InternalException;
                }
                return ELoginApiStatus.Sleep;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.ResourceStrings.UP4469R91Xh(81138), ex);
                return ELoginApiStatus.InternalException;
            }
        }

        /// <summary>
        /// Builds the cache key by formatting the current user's Uid together with the account id
        /// and parsing the text as a decimal. It returns -1 when there is no current user or when
        /// formatting or conversion throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static decimal BuildKey(long  b)
        {
            try
            {
                if (Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser == null)
                {
                    return -1;
                }
                return Convert.ToDecimal(string.Format(ResourceStrings.ResourceStrings.UP4469R91Xh(3856), Privonex.Platform.Client.Manager.RuntimeManager.CurrrentUser.Uid, b));
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ResourceStrings.ResourceStrings.UP4469R91Xh(80918), ex);
                return -1;
            }
        }

        /// <summary>
        /// Creates every dictionary and the sync object before any static member runs, so no method
        /// needs a null check on them.
        /// </summary>
        static LoginTokenCache()
        {
            tokens = new System.Collections.Concurrent.ConcurrentDictionary<decimal, string>();
            userValid = new System.Collections.Concurrent.ConcurrentDictionary<decimal, bool>();
            agentValid = new System.Collections.Concurrent.ConcurrentDictionary<decimal, bool>();
            accountLocks = new System.Collections.Concurrent.ConcurrentDictionary<long, object>();
            lockSync = MyGuid.NewGuid();
        }
    }
}
