/*
 * Holds one login attempt's status, redirect target, location and cookies, each read and replaced
 * through its own accessors with no checks between them.
 */
using System.Net;
using System.Web;
using MyEnum = Privonex.Loginweb.MyEnum;
namespace SessionState {
	class LoginSession2 {
        /// <summary>
        /// Starts with an empty cookie collection, so GetCookies returns a usable collection until
        /// SetCookies runs; status keeps the enum's default value.
        /// </summary>
        internal LoginSession2()
        {
            SetCookies(new System.Net.CookieCollection());
        }
		MyEnum.ELoginWebStatus status;
        string url;
        System.Net.CookieCollection MyCookie;
        internal MyEnum.ELoginWebStatus GetStatus()
        {
            return status;
        }
        internal void SetStatus(MyEnum.ELoginWebStatus value)
        {
            status = value;
        }
        internal string GetRedirectTarget()
        {
            return url;
        }
        internal void SetRedirectTarget(string value)
        {
            url = value;
        }
        string location;
        internal string Location
        {
            get { return location; }
            set { location = value; }
        }

        internal System.Net.CookieCollection GetCookies()
        {
            return MyCookie;
        }
        /// <summary>
        /// Replaces the stored reference rather than merging, so cookies in the earlier collection
        /// are no longer returned.
        /// </summary>
        internal void SetCookies(System.Net.CookieCollection value)
        {
            MyCookie = value;
        }
    }
}
