namespace Jw.Login.V4
{
    /// <summary>The platform user the program runs for (name and password handed over by the host).</summary>
    public class MUserInfo
    {
        public string Mobile { get; set; }
        public string LoginName { get; set; }
        public string LoginPwd { get; set; }
    }

    public static class Login
    {
        /// <summary>The signed-in user, cached for the login pages.</summary>
        public static MUserInfo LocalUserCache { get; set; }
    }
}
