/*
 * Holds the app key, app token and timestamp for one request. ApiClient sends all three as headers
 * and uses the timestamp to encrypt the request body. The accessors do no validation, so unset
 * keys and tokens are null and the timestamp is 0.
 */
using System.Runtime.CompilerServices;

namespace App.Requests
{
    class RequestContext
    {
        private string appKey;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string GetAppKey()
        {
            return appKey;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void SetAppKey(string value)
        {
            appKey = value;
        }
        private string appToken;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string GetAppToken()
        {
            return appToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void SetAppToken(string value)
        {
            appToken = value;
        }
        /// <summary>
        /// Sent as a decimal header string and also used as the encryption key argument, so both
        /// uses share one value.
        /// </summary>
        private long timestamp;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public long GetTimestamp()
        {
            return timestamp;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void SetTimestamp(long value)
        {
            timestamp = value;
        }
    }
}
