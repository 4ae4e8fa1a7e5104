using System.Windows;

namespace Privonex.Platform.Client.CustomControls.Windows
{
    /// <summary>The shell's window base: a plain Window the dialogs derive from; its look comes from the Style the XAML sets.</summary>
    public class ProWindow : Window
    {
    }
}
