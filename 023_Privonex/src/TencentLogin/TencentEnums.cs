namespace TencentEnums
{
    /// <summary>
    /// Outcome of a Tencent sign-in or API call; Sucessed is 0 like the relay header's Success.
    /// </summary>
    internal enum LoginTencentStatus
    {
        Sucessed = 0,
        APIError,
        APITokenError
    }
}
