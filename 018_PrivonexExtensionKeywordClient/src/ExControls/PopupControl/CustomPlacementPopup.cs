using System.Windows;
using System.Windows.Controls.Primitives;

namespace Privonex.ExtensionKeyword.Client.ExControls.PopupControl
{
    /// <summary>
    /// The member menu popup: opens under its target, its right edge on the target's right edge.
    /// </summary>
    public class CustomPlacementPopup : Popup
    {
        public CustomPlacementPopup()
        {
            Placement = PlacementMode.Custom;
            CustomPopupPlacementCallback = (popupSize, targetSize, offset) => new[]
            {
                new CustomPopupPlacement(new Point(targetSize.Width - popupSize.Width, targetSize.Height), PopupPrimaryAxis.Horizontal)
            };
        }
    }
}
