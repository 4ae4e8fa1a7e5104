namespace Privonex.Loginapi.MyEnum
{
    public enum ELoginApiStatus
    {
        /// <summary>
        /// None is set to 0 explicitly, so NoLimit is 6.
        /// </summary>
        None = 0,
        Sucessed,//登录接口返回码
        LoginCallFailed,//登录接口返回code
        ServerFailed,//服务器代码
        LocalFailed ,//本地代码异常
        WebFailed,
        NoLimit,
        ReLogin,//需要重新登录（028 的账户登录校验）
        AccountInvalid,//账户无效或尚未校验（028 的账户登录校验）
        TokenInvalid,//Token 无效或尚未校验（028 的账户登录校验）
        Logout//登录失败，需重新登录（028 的账户登录校验）
    }
}
