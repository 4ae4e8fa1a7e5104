namespace Privonex.Login.Common
{
    /// <summary>
    /// 当前登录的账号和密码。
    /// </summary>
    public static class LoginInfo
    {
        public static string un;

        public static string up;
    }
}
