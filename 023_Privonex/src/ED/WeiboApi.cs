namespace ED
{
    /// <summary>
    /// Weibo ad API addresses the account queries read (settings: plain placeholders, set at run time).
    /// </summary>
    public class WeiboApi
    {
        public class Url
        {
            /// <summary>
            /// 广告账户信息
            /// </summary>
            public static string AccountsGetUrl = "https://api.weibo.example/v3/accounts";

            /// <summary>
            /// 代理商管理的广告账户列表
            /// </summary>
            public static string management = "https://api.weibo.example/v3/accounts/management";
        }
    }
}
