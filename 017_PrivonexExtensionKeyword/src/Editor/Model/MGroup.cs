/*
 * Extends the group entity with a platform and a keyword list. It republishes the CGroup column
 * names as COL_ constants so callers can reach them through MGroup.
 */
using Jw.Common;
using System.Collections.Generic;

namespace Privonex.ExtensionKeyword.Editor.Model
{
    /// <summary>
    /// 单元
    /// </summary>
    public class MGroup : JW_Group
    {
        /// <summary>
        /// 平台
        /// </summary>
        public EPlatform Plat { get; set; }

        /// <summary>
        /// Starts null, and nothing here creates the list.
        /// </summary>
        public List<string> Keywords { get; set; }
    
        // 列名
        public const string COL_UUID = ColumnName.CGroup.UUID;
        public const string COL_ID = ColumnName.CGroup.ID;
        public const string COL_PlanUUID = ColumnName.CGroup.PlanUUID;
        public const string COL_PlanID = ColumnName.CGroup.PlanID;
        public const string COL_Name = ColumnName.CGroup.Name;
        public const string COL_Tag = ColumnName.CGroup.Tag;
    }
}
