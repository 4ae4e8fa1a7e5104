using System.Runtime.CompilerServices;

namespace Requests
{
    /// <summary>
    /// The values HttpPoster sends as headers; the user id also keys the AES body encryption.
    /// </summary>
    internal class RequestContext
    {
        private string clientId;
        private string token;
        private long userId;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal string GetClientId()
        {
            return clientId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetClientId(string value)
        {
            clientId = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal string GetToken()
        {
            return token;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetToken(string value)
        {
            token = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal long GetUserId()
        {
            return userId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetUserId(long value)
        {
            userId = value;
        }
    }
}
