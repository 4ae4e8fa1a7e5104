/*
 * Serializable holder for one material record. It is the element type of the components list in
 * GetComponentReturn, where it sits alongside its id, status, template type and related library
 * ids.
 */
using System;


namespace Privonex.shenmaapi.Model
{
    /// <summary>
    /// 物料信息
    /// </summary>
    [Serializable]
    public class ComponentApi
    {
        /// <summary>
        /// No arrays are created here, so these relation id arrays stay null unless they are
        /// assigned.
        /// </summary>
        public long[] appLibRelations { get; set; }
        public long[] componentAdgroupTypeScope { get; set; }
        public long[] componentCampaignScope { get; set; }
        public string componentContent { get; set; }
        public long componentId { get; set; }
        public int componentLevel { get; set; }
        public int pause { get; set; }
        public string componentTemplateType { get; set; }
        public long[] imageLibRelations { get; set; }
        public string negativeReason { get; set; }
        public long[] phoneLibRelations { get; set; }
        public int status { get; set; }
        public int styleType { get; set; }
        public long[] videoLibRelations { get; set; }
    }
}
