/*
 * Holds the name of the cookie that carries the logged-in user's ID.
 */
namespace Privonex.Loginweb.LoginSogou.SogouServices.Model
{
   public class ECookieName
    {
        /// <summary>
        /// 登录用户ID
        /// </summary>
        public const string LoginUserId = "uid";
    }
}
