using System.Windows.Controls;

namespace Privonex.Platform.Client.CustomControls.ScrollViewControl
{
    /// <summary>Scroll viewer whose bars show only when needed.</summary>
    public class AutoHideScrollView : ScrollViewer
    {
        public AutoHideScrollView() { VerticalScrollBarVisibility = ScrollBarVisibility.Auto; HorizontalScrollBarVisibility = ScrollBarVisibility.Auto; }
    }
}
