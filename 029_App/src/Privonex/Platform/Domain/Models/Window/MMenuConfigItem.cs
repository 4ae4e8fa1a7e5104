namespace Privonex.Platform.Domain.Models.Window
{
    /// <summary>
    /// 设置窗口下拉框的一项：值与显示文字
    /// </summary>
    public class MMenuConfigItem
    {
        public int Key { get; set; }
        public string Value { get; set; }
    }
}
