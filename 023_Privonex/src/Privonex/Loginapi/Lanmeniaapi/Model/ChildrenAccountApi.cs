/*
 * Plain data holder for one child account: a numeric id plus name, company, site name and site
 * URL, with no behavior.
 */
using Newtonsoft.Json;


/* === 智学APIv3 SDK ===
 *
 * ChildrenAccount - 认证子账户VO对象定义
 * @version v3.0.0
 * @since 2019-1-22
 */
namespace Privonex.Loginapi.Lanmeniaapi.Model
{
    public class ChildrenAccountApi
    {
        /// <summary>
        /// Carries no JSON attribute, so Newtonsoft serializes this property under the name "Id" as
        /// written, unlike the lower-case names below.
        /// </summary>
        public long Id { get; set; }
        public string name { get; set; }
        public string companyName { get; set; }
        public string siteName { get; set; }
        public string siteUrl { get; set; }
    }
}
