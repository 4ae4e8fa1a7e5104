namespace Privonex.Login.Model
{
    /// <summary>
    /// 游客登录设置：游客令牌。
    /// </summary>
    public class GuestSetting
    {
        public string Token { get; set; }
    }
}
