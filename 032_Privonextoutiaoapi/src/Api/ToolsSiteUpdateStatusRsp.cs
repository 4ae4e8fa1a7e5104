/*
 * Response listing failures, where each Fail pairs a site id with its message.
 */
using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    public class ToolsSiteUpdateStatusRsp
    {
        public List<Fail> fail { get; set; }
    }

    public class Fail
    {
        public string message { get; set; }
        public string site_id { get; set; }
    }


}
