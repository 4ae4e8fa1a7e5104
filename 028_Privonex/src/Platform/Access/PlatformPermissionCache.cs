/*
 * Answers whether a platform is allowed for an account and audience. Each answer is stored in a
 * process-wide concurrent dictionary, so repeat calls with the same key skip PermissionChecker.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using Privonex.MainSDK.V2;
using Jw.Common;

namespace Platform.Access
{
    class PlatformPermissionCache
    {
        /// <summary>
        /// The key is (account, platform, audience). Entries are never removed, so grants and
        /// denials both last for the life of the process.
        /// </summary>
        private static readonly ConcurrentDictionary<Tuple<long, EPlatform, long>, bool> s_permissionCacheData = new ConcurrentDictionary<Tuple<long, EPlatform, long>, bool>();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsPlatformAllowed(long audit_status, long account_id, EPlatform platform, long audienceId)
        {
            try
            {
                var cacheKey = Tuple.Create(account_id, platform, audienceId);
                bool permissionFlag;
                if (s_permissionCacheData.TryGetValue(cacheKey, out permissionFlag))
                {
                    return permissionFlag;
                }
                if (PermissionChecker.PlatformToHistoryEntityDao.IsHandle(platform, audienceId))
                {
                    s_permissionCacheData[cacheKey] = true;
                    return true;
                }
                // Denials are cached as well, so a later change seen by the checker is not picked
                // up for this key.
                s_permissionCacheData[cacheKey] = false;
                return false;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("RPH.Read_A", ex);
                // Errors return false without writing to the cache, so the next call runs the
                // check again.
                return false;
            }
        }
    }
}
