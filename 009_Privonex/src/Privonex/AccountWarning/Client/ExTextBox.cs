using System.Windows;

namespace Privonex.AccountWarning.Client
{
    /// <summary>
    /// 文本框附加属性：输入错误标记（样式据此显示错误边框）
    /// </summary>
    public class ExTextBox : DependencyObject
    {
        public static bool GetIsError(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsErrorProperty);
        }

        public static void SetIsError(DependencyObject obj, bool value)
        {
            obj.SetValue(IsErrorProperty, value);
        }

        public static readonly DependencyProperty IsErrorProperty = DependencyProperty.RegisterAttached("IsError", typeof(bool), typeof(ExTextBox), new UIPropertyMetadata(false));
    }
}
