/*
 * Request shape for a paged site listing, with an optional status and a filter that holds a search
 * string.
 */
namespace Privonex.toutiaoapi.Api
{
    public class ToolsSiteGetReq
    {
        public long advertiser_id { get; set; }

        public int? page { get; set; }

        public int? page_size { get; set; }

        public string status { get; set; }

        public ToolsSiteGetFilter filtering { get; set; }
    }

    public class ToolsSiteGetFilter
    {
        public string search { get; set; }
    }
}
