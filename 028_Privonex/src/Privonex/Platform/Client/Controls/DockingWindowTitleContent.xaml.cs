/*
 * Code-behind for a title-content control that only loads its XAML in the constructor and holds no
 * state, properties or handlers of its own.
 */
using Privonex.MainSDK.V2;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Interface;
using Privonex.Platform.Domain.Models.Controls;
using Privonex.Platform.Domain.Models.Page;
using System.Windows;
using System.Windows.Controls;

namespace Privonex.Platform.Client.Controls
{
    /// <summary>
    /// DockingWindowTitleContent.xaml 的交互逻辑
    /// </summary>
    public partial class DockingWindowTitleContent : UserControl
    {
        public DockingWindowTitleContent()
        {
            InitializeComponent();
        }
    }
}
