using System.Windows.Controls;

namespace Privonex.Compete.Client.ExControls.Controls
{
    /// <summary>
    /// 进度窗口中的计数文字
    /// </summary>
    public class CountLabel : Label
    {
    }
}
