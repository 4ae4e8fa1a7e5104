/*
 * Base popup that applies the TopblackGrayColor style on construction, so every derived window
 * shares it.
 */
using Jw.Control;

namespace Privonex.AccountWarning.Client.Windows
{
    public class ShellPopupWindow : JwWindowPopup
    {
        public ShellPopupWindow()
        {
            this.SetStyle = Jw.Control.JwWindowPopupStyleTag.TopblackGrayColor;
        }
    }
}
