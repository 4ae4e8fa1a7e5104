using System.Windows.Controls;

namespace Privonex.Login.Interface
{
    /// <summary>
    /// 页面接口
    /// </summary>
    public interface IPage
    {
        /// <summary>
        /// 返回页面内容，用于显示
        /// </summary>
        UserControl GetContent(object aData);

        /// <summary>
        /// Returns this page's name, paired with the content that GetContent builds for display.
        /// </summary>
        string GetName();
    }
}
