/*
 * Data shapes for a material style query result: a material with its content, pause flag and
 * status, one materialStyleModify object, and a list of style group entries. Each style group
 * entry records the IDs it links, its level, material type and device type, and two timestamps.
 */
using System;
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
    public class queryMaterialStyleType
    {
        public long materialId { get; set; }
        /// <summary>
        /// Declared as long here, while the style group's deviceType is an int.
        /// </summary>
        public long deviceType { get; set; }
        public int materialType { get; set; }
        public string content { get; set; }
        public int ispause { get; set; }
        public int status { get; set; }
        public MaterialStyleType materialStyleModify { get; set; }
        public List<materialStyleGrpsType> materialStyleGrps { get; set; }
    }
    public class materialStyleGrpsType
    {
        public long styleid { get; set; }
        public long accountid { get; set; }
        public long materialId { get; set; }
        public int level { get; set; }
        public long targetId { get; set; }
        public int materialType { get; set; }
        public int deviceType { get; set; }
        /// <summary>
        /// DateTime is a value type, so an unassigned date holds DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime createDate { get; set; }
        public DateTime insertUpdateDate { get; set; }
        /// <summary>
        /// The only nullable member of the style group, so a missing count stays null instead of
        /// becoming zero.
        /// </summary>
        public int? bindingCount { get; set; }
    }
}
