/*
 * Two plain data classes: four string fields for one product target, and a response holding an
 * optional id.
 */
namespace Privonex.toutiaoapi.Api
{
    public class DpaProductTarget
    {
        public string title { get; set; }
        public string type { get; set; }
        public string rule { get; set; }
        public string value { get; set; }
    }

    public class AdCreateRsp
    {
        /// <summary>
        /// Nullable, so an id that was never set stays null instead of reading as zero.
        /// </summary>
        public long? ad_id { get; set; }
    }
}
