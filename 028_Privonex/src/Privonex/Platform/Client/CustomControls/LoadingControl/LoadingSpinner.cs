using System.Windows;
using System.Windows.Controls;

namespace Privonex.Platform.Client.CustomControls.LoadingControl
{
    /// <summary>Busy overlay: Begin shows it, End hides it, SetContentPercent shows progress.</summary>
    public class LoadingSpinner : ContentControl
    {
        public LoadingSpinner() { Visibility = Visibility.Collapsed; }

        public void Begin() { Content = null; Visibility = Visibility.Visible; }

        public void End() { Visibility = Visibility.Collapsed; }

        public void SetContentPercent(int aCurrent, int aTotal) { Content = aCurrent + "/" + aTotal; }
    }
}
