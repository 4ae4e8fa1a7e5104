using System.Windows.Media.Imaging;

namespace Privonex.Platform.Client.Controls.TabPageControl.Model
{
    /// <summary>
    /// 页签区中打开的一页（首页 Index 为 -1）
    /// </summary>
    public class TabPageItem
    {
        public string Guid { get; set; }
        public int Index { get; set; }
        public string Title { get; set; }
        public BitmapImage TabLogoDafault { get; set; }
    }

    /// <summary>
    /// 已登记的页：标识、标题与图标地址
    /// </summary>
    public class TabItemModel
    {
        public string Unique { get; set; }
        public string Title { get; set; }
        public string TabLogoDafault { get; set; }
    }
}
