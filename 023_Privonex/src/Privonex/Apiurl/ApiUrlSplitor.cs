namespace Privonex.Apiurl
{
    /// <summary>
    /// State prefixes the OAuth sign-ins put before an account's hash, so the relay can tell whose code it holds.
    /// </summary>
    internal static class ApiUrlSplitor
    {
        /// <summary>
        /// Velsalix live-account sign-in.
        /// </summary>
        internal const string VelsalixLiveAccount = "velsalixlive_";
    }
}
