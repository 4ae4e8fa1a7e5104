using System.Windows.Controls;

namespace ClearButtons
{
    /// <summary>
    /// 搜索记录面板的“清空”按钮
    /// </summary>
    public class ClearButton : Button
    {
        public ClearButton()
        {
            Content = "清空";
        }
    }
}
