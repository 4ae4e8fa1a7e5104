/*
 * A WPF Label that adds three dependency properties for a box drawn by its style: a nullable
 * checked state, and the box's width and height. The static constructor registers the properties
 * and points the default style key at BoxLabel rather than Label. The CLR wrappers only read and
 * write the dependency property store, so bindings, styles and triggers all see the same values.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.CompilerServices;
namespace Privonex.Compete.Client.ExControls.CustomDataGrid
{
    /// <summary>
    /// 带有可选按钮的Label
    /// </summary>
    public class BoxLabel : Label
    {
        public static readonly DependencyProperty IsCheckedProperty;
        public static readonly DependencyProperty BoxWidthProperty;
        public static readonly DependencyProperty BoxHeightProperty;

        static BoxLabel()
        {
            // IsChecked is typed bool?, so the state can also be null. It defaults to false, and
            // both box sizes default to 12.0 device-independent units.
            IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(Nullable<Boolean>), typeof(BoxLabel), 
                new PropertyMetadata(false));
            BoxWidthProperty = DependencyProperty.Register("BoxWidth", typeof(double), typeof(BoxLabel),
                new PropertyMetadata(12.0));
            BoxHeightProperty = DependencyProperty.Register("BoxHeight", typeof(double), typeof(BoxLabel),
                new PropertyMetadata(12.0));
            DefaultStyleKeyProperty.OverrideMetadata(typeof(BoxLabel), new FrameworkPropertyMetadata(typeof(BoxLabel)));
        }

        #region 方法重定义
        public Nullable<bool> IsChecked
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get { return (bool?)GetValue(IsCheckedProperty); }
            [MethodImpl(MethodImplOptions.NoInlining)]
set { SetValue(IsCheckedProperty, value); }
        } 
        #endregion

        public double BoxWidth
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get { return (double)GetValue(BoxWidthProperty); }
            [MethodImpl(MethodImplOptions.NoInlining)]
set { SetValue(BoxWidthProperty, value); }
        }

        public double BoxHeight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get { return (double)GetValue(BoxHeightProperty); }
            [MethodImpl(MethodImplOptions.NoInlining)]
set { SetValue(BoxHeightProperty, value); }
        }
    }
}
