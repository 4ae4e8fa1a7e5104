/*
 * A user control that exposes one dependency property, MenuPop, which holds a Popup and is null by
 * default. The panel's XAML and its callers can bind to this property or set it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;

namespace Privonex.AdSDK.Controls.NotifyControls
{
    /// <summary>
    /// NotifyMenuPanel.xaml 的交互逻辑
    /// </summary>
    public partial class NotifyMenuPanel : UserControl
    {
        public static readonly DependencyProperty MenuPopProperty =
           DependencyProperty.Register("MenuPop", typeof(Popup), typeof(NotifyMenuPanel), new PropertyMetadata(null));

        /// <summary>
        /// 菜单面板
        /// </summary>
        public Popup MenuPop
        {
            get { return (Popup)GetValue(MenuPopProperty); }
            set { SetValue(MenuPopProperty, value); }
        }

        public NotifyMenuPanel()
        {
            InitializeComponent();
        }
    }
}
