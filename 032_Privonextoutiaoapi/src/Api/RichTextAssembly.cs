/*
 * Holds a rich-text block: a name, content, link and optional position and size.
 */
namespace Privonex.toutiaoapi.Api
{
    public class RichTextAssembly
    {
        public string name { get; set; }
        public string content { get; set; }
        public Link link { get; set; }
        public float? x { get; set; }
        public float? y { get; set; }
        public float? width { get; set; }
        public float? height { get; set; }
        /// <summary>
        /// The @ prefix lets the C# keyword float serve as the property name.
        /// </summary>
        public string @float { get; set; }
    }
}
