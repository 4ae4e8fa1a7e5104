using System.Windows.Controls;

namespace Privonex.Login.Interface
{
    /// <summary>
    /// 窗体接口
    /// </summary>
    public interface IWindow
    {
        /// <summary>
        /// 用于显示内容
        /// </summary>
        void ShowContent(UserControl aContent);

        /// <summary>
        /// 用于设置菜单
        /// </summary>
        void SetOptionMenu(IMenu aMenu);

        /// <summary>
        /// 关闭窗体，用于登陆成功和取消登陆时的关闭
        /// </summary>
        void ToClose(bool aLoginResult);

        /// <summary>
        /// 隐藏窗体，用于断线后，窗体隐藏后可继续登陆，对比关闭后再进行登陆更自然
        /// </summary>
        void ToHide(bool aLoginResult);
    }
}
