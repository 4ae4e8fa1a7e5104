/*
 * Returns a signature for a path and token. On a cache miss it fetches ApiConfig.BaseUrl plus the
 * path by GET and hashes the token's MD5 text together with the page body. Results are stored per
 * path in one static dictionary guarded by a shared lock. An empty token returns an empty string.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using bNdJqTwN9YdGtStAyB;
using hnJBODjxfpkMUepxWx;
using qeWK1ZtVYi1w6ljsRE;


namespace SearchCache
{
    internal class SearchResultCache
    {
        /// <summary>
        /// Keyed by path, with at most one entry per path; each successful fetch overwrites it, and
        /// nothing here removes entries.
        /// </summary>
        static Dictionary<string, CacheEntry> Cache;
        static readonly object SyncRoot;
        ///<summary>
        /// 静态构造函数
        ///</summary>
        static SearchResultCache()
        {
            Cache = new Dictionary<string, CacheEntry>();
            SyncRoot = TextResources.GetString(7076);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string FetchCachedPage(string path, string token)
        {
            if (string.IsNullOrEmpty(token))
                return string.Empty;
            lock (SyncRoot)
            {
                if (Cache.ContainsKey(path) && Cache[path].Token == token)
                {
                    // Math.Abs means an entry up to 10 seconds in the future also counts as fresh;
                    // an entry 11 seconds old falls through to a new fetch.
                    if (Math.Abs((DateTime.Now - Cache[path].CreatedAt).TotalSeconds) <= 10)
                        return Cache[path].Signature;
                }

                const int RetryCount = 3;

                string url = Privonex.sogouapi.Common.ApiConfig.BaseUrl + path;
                Privonex.sogouapi.HttpRequest.RequestParament request = new Privonex.sogouapi.HttpRequest.RequestParament(url, Privonex.sogouapi.HttpRequest.Enum.RequestMethod.GET);
                request.UserAgent = TextResources.GetString(6970);
                request.KeepAlive = false;
                request.ProtocolVersion = HttpVersion.Version11;
                request.AllowAutoRedirect = false;

                // RetryCount is passed so the request helper can make repeated attempts before
                // reporting a state.
                var result = Privonex.sogouapi.HttpRequest.HttpRequestBase.GetRequestResult(request, RetryCount);

                if (result.State == Privonex.sogouapi.HttpRequest.Enum.RequestState.Success &&
                    string.IsNullOrEmpty(result.Html) == false)
                {
                    // Signature is ComputeMd5Hex(ComputeMd5Hex(token) + html), so a change in
                    // either the token or the page body changes it.
                    Cache[path] = new CacheEntry()
                    {
                        Token = token,
                        Signature = ComputeMd5Hex(ComputeMd5Hex(token) + result.Html),
                        CreatedAt = DateTime.Now,
                        Path = path,
                    };

                    return Cache[path].Signature;
                }

                AppLogger.GetInstance().GetLogger().Error(TextResources.GetString(7006));

                // After a failed fetch, the last stored signature for the path is returned even if
                // its token differs or it is stale.
                if (Cache.ContainsKey(path))
                    return Cache[path].Signature;
            }

            // Reached only when the fetch fails and the path has no entry, so the caller gets the
            // token back unchanged.
            return token;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string ComputeMd5Hex(string text)
        {
            MD5 md5 = MD5.Create();
            string hex = string.Empty;
            byte[] hash = md5.ComputeHash(Encoding.Default.GetBytes(text));

            // Each hash byte's formatted text is appended in order.
            for (int i = 0; i < hash.Length; i++)
            {
                hex += hash[i].ToString(TextResources.GetString(7068));
            }

            return hex;
        }
    }
}
