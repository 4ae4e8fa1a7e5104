namespace Privonex.Loginapi.LoginTencent.TencentApi
{
    /// <summary>
    /// 操作类型
    /// </summary>
    public enum EMethodType
    {

        //    表示GET请求.

        get,

        //     表示ADD请求.

        add
    }
    /// <summary>
    /// 登陆结果类型
    /// </summary>
    public enum LoginResultType
    {
        /// <summary>
        /// None is 0 and is the default before any login attempt. RefreshSuccess is 3 and Change is
        /// 4.
        /// </summary>
        None,
        LoginSuccess,
        LoginFail,
        RefreshSuccess,
        Change
    };
}
