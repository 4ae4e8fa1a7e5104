namespace Privonex.Loginapi.baiduapi
{
    /// <summary>
    /// Status codes of the Baidu API response header (header.status).
    /// </summary>
    public enum LoginApiStatus
    {
        SuccessStatus = 0,
        PartialFailureStatus = 1,
        ParamsParseFailure = 2,
        SystemFailure = 3
    }
}
