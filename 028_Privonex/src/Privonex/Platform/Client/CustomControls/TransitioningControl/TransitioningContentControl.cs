using System.Windows.Controls;

namespace Privonex.Platform.Client.CustomControls.TransitioningControl
{
    /// <summary>Content host that switches pages.</summary>
    public class TransitioningContentControl : ContentControl { }
}
