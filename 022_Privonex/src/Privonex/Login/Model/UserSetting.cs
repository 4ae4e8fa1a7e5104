namespace Privonex.Login.Model
{
    /// <summary>
    /// 记住的登录账号：账号、密码（不记住密码时为空）、用户 ID、是否默认账号。
    /// </summary>
    public class UserSetting
    {
        public string un { get; set; }

        public string up { get; set; }

        public long UserID { get; set; }

        public bool IsDefault { get; set; }
    }
}
