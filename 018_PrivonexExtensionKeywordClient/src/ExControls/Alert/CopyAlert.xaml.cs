/*
 * Window with no code-behind logic; all its content comes from its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace Privonex.ExtensionKeyword.Client.ExControls.Alert
{
    public partial class CopyAlert : Window
    {
        public CopyAlert()
        {
            InitializeComponent();

        }
    }
}
