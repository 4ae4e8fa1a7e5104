/*
 * Code-behind for a plain window that only loads its XAML layout and adds no logic.
 */
using Privonex.MainSDK.V2;
using System.Windows;
using System.Windows.Controls;

namespace Privonex.AccountWarning.Client.Windows
{
    /// <summary>
    /// NoneAccTipsWin.xaml 的交互逻辑
    /// </summary>
    public partial class NoneAccTipsWin : Window
    {
        public NoneAccTipsWin()
        {
            InitializeComponent();
        }
    }
}
