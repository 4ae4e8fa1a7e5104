namespace Pro.PlatformBaidu.Enum
{
    public enum ELoginType { CodeLogin }

    public enum LogonDisplayType { WebCode }

    public enum LogonState { None, LogonSuccess }
}

namespace Pro.PlatformBaidu.Model
{
    using Pro.PlatformBaidu.Enum;

    /// <summary>Returns 0 when the signed-in account was taken (the window closes), else the window stays open.</summary>
    public delegate int LoginCallBackHandler(object aLoginResult, out object obj);

    /// <summary>Login request and, after the window, its result.</summary>
    public class LoginModel
    {
        public long AccountID { get; set; }
        public string AccountName { get; set; }
        public string LoginName { get; set; }
        public string AccountPassword { get; set; }
        public string SessionToken { get; set; }
        public ELoginType LoginType { get; set; }
        public bool IsCanChangeName { get; set; }
        public LogonState State { get; set; }
        public LoginCallBackHandler LoginCallBack { get; set; }
    }
}
