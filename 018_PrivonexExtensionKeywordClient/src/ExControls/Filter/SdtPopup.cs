using System.Windows.Controls.Primitives;

namespace Privonex.ExtensionKeyword.Client.ExControls.Filter
{
    /// <summary>
    /// The popup that holds a column filter; PopupFilter sets its target, placement and content.
    /// </summary>
    public class SdtPopup : Popup
    {
    }
}
