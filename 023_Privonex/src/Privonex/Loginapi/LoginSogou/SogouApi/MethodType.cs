namespace Privonex.Loginapi.LoginSogou.SogouApi
{
    /// <summary>
    /// Method names of the Sogou JSON service calls (the last path segment ParentService posts to).
    /// </summary>
    internal static class MethodType
    {
        internal const string getAccountInfo = "getAccountInfo";
    }
}
