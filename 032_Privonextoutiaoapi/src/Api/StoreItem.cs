/*
 * Holds one store record as settable properties with no logic; count is nullable, so an absent
 * count stays null rather than zero.
 */
using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    public class StoreItem
    {
        public long id { get; set; }
        public int? count { get; set; }
        public string store_type { get; set; }
        public string name { get; set; }
        public List<string> conversion { get; set; }
        public long create_time { get; set; }
        public long update_time { get; set; }
        public string page_url { get; set; }
    }
}
