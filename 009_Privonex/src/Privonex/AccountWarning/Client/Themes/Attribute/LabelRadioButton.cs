using System.Windows.Controls;

namespace Privonex.AccountWarning.Client.Themes.Attribute
{
    /// <summary>
    /// 平台筛选用的单选按钮（主界面、添加账户）
    /// </summary>
    public class LabelRadioButton : RadioButton
    {
    }
}
