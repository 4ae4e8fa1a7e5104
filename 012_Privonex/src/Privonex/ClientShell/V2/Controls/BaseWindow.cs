/*
 * Base WPF window exposing a ShowMask dependency property, false by default, which child dialogs
 * set on their owner while they are shown, plus virtual WindowLayer and WindowBorder accessors
 * that subclasses override to return their own template parts.
 */
using System.Windows;
using System.Windows.Controls;

namespace Privonex.ClientShell.V2.Controls
{
    /// <summary>
    /// 基础弹出窗口
    /// </summary>
    public class BaseWindow : Window
    {
        private readonly Grid windowLayer; //弹出窗口层
        private readonly Border windowBorder;    //边框
        public static readonly DependencyProperty ShowMaskProperty; //显示/隐藏遮罩
        /// <summary>
        /// 弹出窗口层
        /// </summary>
        public virtual Grid WindowLayer => windowLayer;
        /// <summary>
        /// 窗口边框
        /// </summary>
        public virtual Border WindowBorder => windowBorder;
        /// <summary>
        /// 窗体遮罩是否显示
        /// </summary>
        public bool ShowMask
        {
            get => (bool)GetValue(ShowMaskProperty);
            set => SetValue(ShowMaskProperty, value);
        }

        /// <summary>
        /// Registration runs once per type in the static constructor, so ShowMaskProperty exists
        /// before any instance reads it.
        /// </summary>
        static BaseWindow()
        {
            // 参数："属性名", 类型, 所有者类型
            ShowMaskProperty = DependencyProperty.Register("ShowMask",
                typeof(bool), typeof(BaseWindow),
                new PropertyMetadata(false));
        }
    }
}
