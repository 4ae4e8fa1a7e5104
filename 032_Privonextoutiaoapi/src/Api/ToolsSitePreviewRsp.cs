/*
 * Response holding a single url string for a site preview.
 */
namespace Privonex.toutiaoapi.Api
{
    public class ToolsSitePreviewRsp
    {
        public string url { get; set; }
    }
}
