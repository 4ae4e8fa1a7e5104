using System.Windows.Controls;
using Privonex.Platform.Domain.Enums;

namespace Privonex.Platform.Domain.Interface
{
    /// <summary>
    /// 主窗口页签内的页面：类型、内容，以及创建与关闭时的通知
    /// </summary>
    public interface IPageControl
    {
        EInnerPageType GetInnerPageType();
        ContentControl GetContent();
        void PageCreated();
        void PageClosed();
    }
}
