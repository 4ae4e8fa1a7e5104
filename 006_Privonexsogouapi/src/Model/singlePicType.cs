/*
 * Describes one picture with big and small image URLs, a visit URL, theme strings, and integer
 * width and height.
 */
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class singlePicType
    {
        public string bigPicUrl { get; set; }

        public string smallPicUrl { get; set; }

        public string visitUrl { get; set; }

        public string[] themes { get; set; }

        public int width { get; set; }

        public int height { get; set; }
    }

}
