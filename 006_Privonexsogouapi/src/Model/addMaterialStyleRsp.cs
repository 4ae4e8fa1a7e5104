/*
 * Carries the same fields as MaterialStyleType plus an account id, as plain settable properties
 * with no logic.
 */
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class addMaterialStyleRsp
    {
        /// <summary>
        /// Absent from MaterialStyleType.
        /// </summary>
        public long accountid { get; set; }

        public long materialId { get; set; }

        public long deviceType { get; set; }

        public int materialType { get; set; }

        public string content { get; set; }

        public int ispause { get; set; }

        public int status { get; set; }
    }

}
