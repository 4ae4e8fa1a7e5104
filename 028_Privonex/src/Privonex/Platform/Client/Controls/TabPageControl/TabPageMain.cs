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
    /// 页签控件，标题栏按钮所占宽度由页签头的边距 HeaderMargin 让出
    /// </summary>
    public class ChromeTabControl : TabControl
    {
        private Thickness _headerMargin;

        public Thickness HeaderMargin
        {
            get { return _headerMargin; }
            set { _headerMargin = value; ApplyHeaderMargin(); }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            ApplyHeaderMargin();
        }

        /// <summary>
        /// 页签头面板（各主题模板中名为 headerPanel 或 HeaderPanel）
        /// </summary>
        private void ApplyHeaderMargin()
        {
            var panel = (GetTemplateChild("headerPanel") ?? GetTemplateChild("HeaderPanel")) as FrameworkElement;
            if (panel != null) panel.Margin = _headerMargin;
        }
    }
}
