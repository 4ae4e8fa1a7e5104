using System;

namespace Privonex.Platform.Domain.Models.Window
{
    /// <summary>
    /// 等待窗口的工作：先等 Delay 毫秒，在后台执行 Callback(窗口, Param)，完成后再停留 Keep 毫秒才关闭
    /// </summary>
    public class MLoadingWindowData
    {
        public Action<System.Windows.Window, object> Callback { get; set; }
        public int Delay { get; set; }
        public int Keep { get; set; }
        public object Param { get; set; }
        public string Desc { get; set; }
        public bool CanClose { get; set; } = true;
    }
}
