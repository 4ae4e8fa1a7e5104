using System.Windows;
using System.Windows.Media.Imaging;

namespace Privonex.Platform.Domain.Models.Window
{
    /// <summary>
    /// 工作台列表的一项：一个页（首页 Index 为 -1）
    /// </summary>
    public class MWorkbenchItem
    {
        public string Guid { get; set; }
        public int Index { get; set; }
        public string Title { get; set; }
        public string Desc { get; set; }
        public string ToolTip { get; set; }
        public BitmapImage Logo { get; set; }
        public Visibility ShowClose { get; set; }
    }
}
