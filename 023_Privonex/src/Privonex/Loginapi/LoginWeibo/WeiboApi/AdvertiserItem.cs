/*
 * Holds one entry of the managed advertiser list returned through Account.Managelist.Data, named
 * in the same snake_case style as the other API models.
 */
using Privonex.Loginapi.Common;

namespace Privonex.Loginapi.LoginWeibo.WeiboApi
{
    public class AdvertiserItem
    {
        public int effective_status { get; set; }
        public int role { get; set; }
        public long child_id { get; set; }
        public string main_name { get; set; }
        public int main_id { get; set; }
        public string updated_at { get; set; }
        public string created_at { get; set; }
        public long id { get; set; }
        public int configured_status { get; set; }
        /// <summary>
        /// Parid and ParName break that style; the Managelist.Data notes tie them to a child
        /// enterprise waiting to be claimed.
        /// </summary>
        public long Parid { get; set; }
        public string ParName { get; set; }
    }
}
