using System.Windows;
using System.Windows.Controls.Primitives;

namespace Privonex.Compete.Client.ExControls.PopupControl
{
    /// <summary>
    /// 会员菜单弹出框：在目标下方打开，右边与目标右边对齐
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
