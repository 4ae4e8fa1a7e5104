namespace Privonex.Platform.Domain.Models.Setting
{
    /// <summary>
    /// 列设置窗口的一行：序号、列名、是否显示
    /// </summary>
    public class MColumnItem
    {
        public int Index { get; set; }
        public string ColumnName { get; set; }
        public bool Show { get; set; }
    }
}
