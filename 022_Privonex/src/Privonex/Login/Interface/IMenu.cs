using Privonex.Login.Model;
using System.Windows.Controls;

namespace Privonex.Login.Interface
{
    /// <summary>
    /// 菜单接口
    /// </summary>
    public interface IMenu
    {
        /// <summary>
        /// 用于显示内容的空间
        /// </summary>
        UserControl GetContent();

        /// <summary>
        /// 用于记录客户端选项并在选项变更时触发 SettingChanged事件
        /// </summary>
        event MenuSettingChangedEventHandler SettingChanged;
    }

    /// <summary>
    /// 菜单选项变更事件触发函数委托
    /// </summary>
    public delegate void MenuSettingChangedEventHandler(AppSetting aSetting);
}
