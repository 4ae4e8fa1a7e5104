/*
 * Code-behind for a resource dictionary of popup window styles; the constructor does nothing.
 */
using System.Windows;

namespace Privonex.ExtensionKeyword.Client.ExControls.Themes {
    /// <summary>
    /// 弹出窗的样式
    /// </summary>
    public partial class PopupWindow : ResourceDictionary {

        public PopupWindow() {
        }

    }
}
