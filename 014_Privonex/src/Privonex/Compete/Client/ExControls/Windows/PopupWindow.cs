namespace Privonex.Compete.Client.ExControls.Windows {
    /// <summary>
    /// 弹出窗体：客户端外壳的弹出窗体（遮罩宿主、标题栏命令）
    /// </summary>
    public class PopupWindow : Privonex.ClientShell.V2.Controls.GeneralWindows.PopupWindow {
    }
}
