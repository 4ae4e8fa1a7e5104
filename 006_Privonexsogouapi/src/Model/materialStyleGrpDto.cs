/*
 * Pairs a level with a target id; updateMateriayStyleInfo holds arrays of it.
 */
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class materialStyleGrpDto
    {
        public int level { get; set; }

        public long targetId { get; set; }
    }

}
