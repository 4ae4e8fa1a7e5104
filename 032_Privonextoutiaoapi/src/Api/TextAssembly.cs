/*
 * Holds a styled text block: content, colour, link, font settings, alignment and optional position
 * and size, with the same layout fields as the other blocks.
 */
using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    public class TextAssembly {
        public string name { get; set; }
        public string content { get; set; }
        public string color { get; set; }
        public Link link { get; set; }
        public string font_family { get; set; }
        public float? font_size { get; set; }
        /// <summary>
        /// Several font styles can apply at once, so they are held as a list of strings.
        /// </summary>
        public List<string> font_style { get; set; }
        public float? letter_spacing { get; set; }
        public float? line_height { get; set; }
        public string text_align { get; set; }
        public float? x { get; set; }
        public float? y { get; set; }
        public float? width { get; set; }
        public float? height { get; set; }
        public string @float { get; set; }
    }
}
