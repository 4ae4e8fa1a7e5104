/*
 * Request and response shapes for a paged per-advertiser phone listing: the request carries the
 * account and optional page and size, and the response returns a key, page info and Phone entries.
 */
using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    public class ToolsClueSmartPhoneGetReq
    {
        public long advertiser_id { get; set; }
        public int? page { get; set; }
        public int? page_size { get; set; }
    }
    public class ToolsClueSmartPhoneGetRsp
    {
        public string adv_key { get; set; }
        public PageInfo page_info { get; set; }
        public List<Phone> list { get; set; }
    }
    public class Phone
    {
        public long instance_id { get; set; }
        public string name { get; set; }
        public int call_display { get; set; }
        public long phone_id { get; set; }
        /// <summary>
        /// Held as a long, so only digits are stored.
        /// </summary>
        public long phone_number { get; set; }
        public string create_time { get; set; }
    }
}
