namespace Privonex.Login.Model
{
    /// <summary>
    /// 登录与软件设置：自动登录、记住密码、默认用户，以及关闭、提示、最小化、开机启动、代理、安全协议、每日一句（同 009 的 AppSetting）。
    /// </summary>
    public class AppSetting
    {
        public bool IsAutoLogin { get; set; }

        public bool IsRememberPWD { get; set; }

        public long DefaultUid { get; set; }

        public bool ExitValue { get; set; }

        public bool TipsValue { get; set; } = true;

        public bool MinimizeValue { get; set; } = true;

        public bool IsAutoSystemStart { get; set; }

        public bool IsProxyOpen { get; set; }

        public int SecurityProtocolType { get; set; }

        public int DailyWord { get; set; }
    }
}
