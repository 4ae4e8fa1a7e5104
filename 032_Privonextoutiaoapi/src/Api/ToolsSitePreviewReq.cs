/*
 * Request naming an advertiser and a string site id to preview.
 */
namespace Privonex.toutiaoapi.Api
{
    public class ToolsSitePreviewReq
    {
        public long advertiser_id { get; set; }
        public string site_id { get; set; }
    }
}
