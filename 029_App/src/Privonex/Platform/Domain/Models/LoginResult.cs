namespace Privonex.Platform.Domain.Models
{
    /// <summary>
    /// Outcome of a sign-in attempt; Code carries the detailed status while Result is the plain
    /// success flag.
    /// </summary>
    public class LoginResult
    {
        /// <summary>
        /// 返回值
        /// 0-成功，-1：用户名或密码为空；-2：密码错误（单点登录）；-3:账号未激活；-4:账户过期；-5：账户禁用；
        /// </summary>
        public long Code { get; set; }

        /// <summary>
        /// 返回的说明
        /// </summary>
        public string Message { get; set; } 

        /// <summary>
        /// 是否成功
        /// </summary>
        public bool Result { get; set; }
    }
}
