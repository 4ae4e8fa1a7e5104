/*
 * Holds one material style's id, device type, material type, content text, and pause and status
 * values, with no behavior.
 */
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class MaterialStyleType
    {
        public long materialId { get; set; }

        public long deviceType { get; set; }

        public int materialType { get; set; }

        public string content { get; set; }

        public int ispause { get; set; }

        public int status { get; set; }
    }

}
