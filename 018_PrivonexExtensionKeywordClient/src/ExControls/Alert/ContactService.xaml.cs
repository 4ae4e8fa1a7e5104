/*
 * Dialog that tells the user about a purchasable count and offers a link to a help article about
 * the ordering process; clicking the link also sends a tracking event.
 */
using Privonex.ExtensionKeyword.Client.Common;
using Privonex.ExtensionKeyword.Common;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace Privonex.ExtensionKeyword.Client.ExControls.Alert
{
    public partial class ContactService : Window
    {
        public ContactService()
        {
            InitializeComponent();
            // The text set in XAML acts as a format string, and its {0} placeholder is filled with
            // the permission's seedkcount.
            TextBlock_Ts.Text = string.Format(TextBlock_Ts.Text, AppGlobal.Permission.seedkcount);
        }

        private void Button_Close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Run_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Opens the help page in the default browser and then records the click asynchronously
            // under module code 4002001.
            Process.Start("https://www.vendor.example/exken/knowledge-4002041.html");
            TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.开始拓展, 4002001, "按钮点击-查看订购流程", "");
        }
    }
}
