/*
 * Code-behind for a user control whose only work is loading its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace Privonex.Compete.Client.Views.Component
{
    /// <summary>
    /// RegionsEditPopup.xaml 的交互逻辑
    /// </summary>
    public partial class RegionsEditPopup : UserControl
    {
        public RegionsEditPopup()
        {
            InitializeComponent();
        }
    }
}
