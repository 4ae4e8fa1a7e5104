/*
 * Request naming an advertiser and a string site id to read.
 */
namespace Privonex.toutiaoapi.Api
{
    public class ToolsSiteReadReq
    {
        public long advertiser_id { get; set; }
        public string site_id { get; set; }
    }
}
