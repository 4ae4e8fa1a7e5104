/*
 * A serializable data class with a long UMainId and eleven string fields; it holds no logic, so
 * the strings stay null and UMainId stays zero until set.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    [Serializable]
    public class Edit
    {
        public long UMainId { set; get; }
        public string UName { set; get; }
        public string Mobile { set; get; }
        public string Email { set; get; }
        public string QQ { set; get; }
        public string Company { set; get; }
        public string WebSite { set; get; }
        public string Province { set; get; }
        public string City { set; get; }
        public string County { set; get; }
        public string Address { set; get; }
        public string Industry { set; get; }
    }
}
