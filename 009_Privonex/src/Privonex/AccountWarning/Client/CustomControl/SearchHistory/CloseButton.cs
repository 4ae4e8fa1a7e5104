using System.Windows.Controls;

namespace Privonex.AccountWarning.Client.CustomControl.SearchHistory
{
    /// <summary>
    /// 删除单条搜索记录的按钮（Tag 为该记录）
    /// </summary>
    public class CloseButton : Button
    {
    }
}
