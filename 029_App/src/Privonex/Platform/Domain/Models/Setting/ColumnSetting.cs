using System.Collections.Generic;

namespace Privonex.Platform.Domain.Models.Setting
{
    /// <summary>
    /// 报表列设置：冻结列数及各列（按顺序）的名称与是否显示
    /// </summary>
    public class ColumnSetting
    {
        public int Frozen { get; set; }
        public List<ColumnSettingItem> Columns { get; set; }
    }

    public class ColumnSettingItem
    {
        public string Name { get; set; }
        public bool Show { get; set; }
    }
}
