/*
 * Popup window that shows one caller-supplied line of text in its centre block and closes when its
 * close button is clicked.
 */
using Privonex.ExtensionKeyword.Client.ExControls.Windows;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Privonex.ExtensionKeyword.Client.ExControls.Alert
{
    public partial class TextAlert : PopupWindow
    {
        public TextAlert(string Text)
        {
            InitializeComponent();
            TextBlock_CenterText.Text = Text;
        }

        private void Button_Close_Click(object sender, RoutedEventArgs e)
        {
            base.Close();
        }
    }
}
