using Privonex.ClientShell.V2.Controls.GeneralWindows;

namespace Privonex.ClientShell.V2.Controls.Windows
{
    /// <summary>
    /// 平台主窗体：ProWindow 的外壳版本（子应用 MainWindow 的基类）
    /// </summary>
    public class ShellProWindow : ProWindow
    {
        public ShellProWindow()
            : base()
        {
        }
    }
}
