/*
 * Holds the fields of addMaterialStyleRsp plus a nested MaterialStyleType, with no logic of its
 * own.
 */
using System.Runtime.CompilerServices;

namespace Privonex.sogouapi.Model
{
    public class updateMaterialStyleRsp
    {
        public long accountid { get; set; }

        public long materialId { get; set; }

        public long deviceType { get; set; }

        public int materialType { get; set; }

        public string content { get; set; }

        public int ispause { get; set; }

        public int status { get; set; }

        /// <summary>
        /// Reference property, so it stays null unless a caller assigns it.
        /// </summary>
        public MaterialStyleType materialStyleModify { get; set; }
    }

}
