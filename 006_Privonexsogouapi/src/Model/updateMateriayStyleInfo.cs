/*
 * Holds a material style's id, device type, material type, content and pause value, plus an array
 * of level and target-id groups.
 */
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class updateMateriayStyleInfo
    {
        public long materialId { get; set; }

        public long deviceType { get; set; }

        public int materialType { get; set; }

        public string content { get; set; }

        public int ispause { get; set; }

        public materialStyleGrpDto[] materialStyleGrps { get; set; }
    }

}
