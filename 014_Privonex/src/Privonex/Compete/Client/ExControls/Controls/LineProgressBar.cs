namespace Privonex.Compete.Client.ExControls.Controls
{
    /// <summary>
    /// 进度窗口中的线形进度条
    /// </summary>
    public class LineProgressBar : System.Windows.Controls.ProgressBar
    {
    }
}
