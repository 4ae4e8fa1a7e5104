using System;
using System.Collections.Concurrent;
using Privonex.Loginapi.MyEnum;
using Privonex.MainSDK.V2.MyModels.User;

namespace Privonex.Platform.Client.Manager.PlatformToken
{
    /// <summary>
    /// Token state of one platform's accounts as the sub-apps hand it to the shell (V1
    /// Account.AddAccount / token status): PlatformBridge routes the platforms without a login
    /// cache of their own here. Each derived adapter keeps its own dictionaries.
    /// </summary>
    internal class PlatformTokenCache<TPlatform>
    {
        static ConcurrentDictionary<long, string> tokens = new ConcurrentDictionary<long, string>();
        static ConcurrentDictionary<long, bool> loginAllowed = new ConcurrentDictionary<long, bool>();

        /// <returns>null: no record; false: empty token; true: token cached</returns>
        internal static bool? GetTokenValidity(long accid)
        {
            if (tokens.TryGetValue(accid, out string token))
                return !string.IsNullOrEmpty(token);
            return null;
        }

        internal static void CacheToken(long accid, string token)
        {
            tokens[accid] = token ?? string.Empty;
        }

        internal static void SetTokenValidity(long accid, bool allowed)
        {
            loginAllowed[accid] = allowed;
        }

        internal static ELoginApiStatus CheckLoginStatus(ResAccList acc)
        {
            if (acc == null) return ELoginApiStatus.None;
            if (loginAllowed.TryGetValue(acc.Aid, out bool allowed) && !allowed) return ELoginApiStatus.Logout;
            bool? state = GetTokenValidity(acc.Aid);
            if (state == true) return ELoginApiStatus.Sucessed;
            return state == false ? ELoginApiStatus.Logout : ELoginApiStatus.TokenInvalid;
        }
    }

    internal class JdAdapter : PlatformTokenCache<JdAdapter> { }

    internal class VelsalixSemAdapter : PlatformTokenCache<VelsalixSemAdapter> { }
}
