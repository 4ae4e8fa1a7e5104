namespace Privonex.Loginapi.LoginWeibo
{
    /// <summary>
    /// Texts of the Weibo agent login.
    /// </summary>
    internal static class LoginStringResources
    {
        internal const string ErrorMsgLoginByErrorParam = "登录参数错误";
        internal const string ErrorMsgGetTokenFailed = "获取授权Token失败：";
        internal const string ErrorMsgLoginByAccount = "微博账户登录出错";
        internal const string ErrorMsgLoginByException = "登录出错，请稍后重试";
        /// <summary>
        /// The redirect address the OAuth page returns to; a unique suffix is appended per attempt.
        /// </summary>
        internal static string LocalWebsite = "http://localhost/weibo/";
    }
}
