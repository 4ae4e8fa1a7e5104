namespace Privonex.Login.Model
{
    /// <summary>
    /// 登录设置：自动登录、记住密码、默认用户。
    /// </summary>
    public class AppSetting
    {
        public bool IsAutoLogin { get; set; }

        public bool IsRememberPWD { get; set; }

        public long DefaultUid { get; set; }
    }
}
