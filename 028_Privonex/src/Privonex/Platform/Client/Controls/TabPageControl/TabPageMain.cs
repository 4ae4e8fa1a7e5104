using System.Windows;
using System.Windows.Controls;

namespace Privonex.Platform.Client.Controls.TabPageControl
{
    /// <summary>
    /// 页签区：承载打开的产品页
    /// </summary>
    public class TabPageMain : UserControl
    {
        public ChromeTabControl MyChromeTabControl { get; private set; }

        public TabPageMain()
        {
            MyChromeTabControl = new ChromeTabControl();
            Content = MyChromeTabControl;
        }
    }

    /// <summary>
    /// 页签控件，标题栏按钮所占宽度由 HeaderMargin 让出
    /// </summary>
    public class ChromeTabControl : TabControl
    {
        public Thickness HeaderMargin
        {
            get { return Padding; }
            set { Padding = value; }
        }
    }
}
