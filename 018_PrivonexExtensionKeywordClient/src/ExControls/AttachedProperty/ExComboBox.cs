/*
 * Defines attached properties for a ComboBox, chiefly a placeholder text painted as the control's
 * background while nothing is selected. Setting DefaultText runs a callback that paints the
 * background at once. The callback also hooks Loaded and SelectionChanged so the placeholder is
 * repainted after layout and whenever the selection changes. The other properties have no
 * callbacks and only store values for styles or bindings to read.
 */
using Privonex.ExtensionKeyword.Common.Enum;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Privonex.ExtensionKeyword.Client.ExControls.AttachedProperty
{
    public class ExComboBox
    {
        /// <summary>
        /// This is the only property here with a change callback. Its default is an empty string,
        /// so a ComboBox that never sets DefaultText gets no handlers attached.
        /// </summary>
        public static readonly DependencyProperty DefaultTextProperty =
        DependencyProperty.RegisterAttached("DefaultText", typeof(string), typeof(ExComboBox), new UIPropertyMetadata(string.Empty, OnContentPropertyChanged));

        /// <summary>
        /// Changing this brush alone does not repaint; the new colour appears on the next load,
        /// selection change or DefaultText change.
        /// </summary>
        public static readonly DependencyProperty DefaultTextForegroundProperty =
        DependencyProperty.RegisterAttached("DefaultTextForeground", typeof(Brush), typeof(ExComboBox), new UIPropertyMetadata(Brushes.Gray));

        public static readonly DependencyProperty LabelTextProperty =
        DependencyProperty.RegisterAttached("LabelText", typeof(string), typeof(ExComboBox), new UIPropertyMetadata(string.Empty));

        public static readonly DependencyProperty IsErrorProperty =
        DependencyProperty.RegisterAttached("IsError", typeof(bool), typeof(ExComboBox), new UIPropertyMetadata(false));

        public static string GetDefaultText(DependencyObject obj)
        {
            return (string)obj.GetValue(DefaultTextProperty);
        }

        public static void SetDefaultText(DependencyObject obj, String value)
        {
            obj.SetValue(DefaultTextProperty, value);
        }

        public static Brush GetDefaultTextForeground(DependencyObject obj)
        {
            return (Brush)obj.GetValue(DefaultTextForegroundProperty);
        }

        public static void SetDefaultTextForeground(DependencyObject obj, Brush value)
        {
            obj.SetValue(DefaultTextForegroundProperty, value);
        }

        public static string GetLabelText(DependencyObject obj)
        {
            return (string)obj.GetValue(LabelTextProperty);
        }

        public static void SetLabelText(DependencyObject obj, String value)
        {
            obj.SetValue(LabelTextProperty, value);
        }

        public static bool GetIsError(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsErrorProperty);
        }

        public static void SetIsError(DependencyObject obj, bool value)
        {
            obj.SetValue(IsErrorProperty, value);
        }

        /// <summary>
        /// Removes both handlers before adding them, so repeated DefaultText changes never stack
        /// duplicates; removing a handler that was never added does nothing. The code assumes d is
        /// a ComboBox.
        /// </summary>
        private static void OnContentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as ComboBox).Loaded -= ExComboBox_Loaded;
            (d as ComboBox).SelectionChanged -= ExComboBox_SelectionChanged;
            ComboBox comboBox = d as ComboBox;
            // Paints immediately so a new placeholder shows without waiting for an event.
            SetBackground(comboBox);
            comboBox.SelectionChanged += ExComboBox_SelectionChanged;
            // Loaded is needed because ActualHeight is zero before the first layout pass, which
            // would give the viewport no height.
            comboBox.Loaded += ExComboBox_Loaded;
        }

        private static void ExComboBox_Loaded(object d, RoutedEventArgs e)
        {
            SetBackground(d as ComboBox);
        }

        private static void ExComboBox_SelectionChanged(object d, SelectionChangedEventArgs e)
        {
            SetBackground(d as ComboBox);
        }

        private static void SetBackground(ComboBox d)
        {
            // A SelectedIndex of -1 means nothing is selected, so the hint is drawn; any selection
            // clears it.
            if (d.SelectedIndex == -1)
            {
                VisualBrush visualBrush = new VisualBrush();
                visualBrush.TileMode = TileMode.None;
                visualBrush.Opacity = 1;
                // With no stretch and left alignment, the text keeps its natural size and starts
                // at the viewport's left edge.
                visualBrush.Stretch = Stretch.None;
                visualBrush.AlignmentX = AlignmentX.Left;
                TextBlock txt = new TextBlock()
                {
                    Text = ExComboBox.GetDefaultText(d),
                    FontSize = d.FontSize,
                    Foreground = GetDefaultTextForeground(d)
                };
                visualBrush.Visual = txt;   //将视图设置为文本绘制控件
                visualBrush.ViewportUnits = BrushMappingMode.Absolute;
                // The measurement uses the same font size and family as the TextBlock, so the
                // viewport width matches the drawn text.
                double textWidth = MyMeasure.MeasureTextWidth(ExComboBox.GetDefaultText(d), d.FontSize, d.FontFamily.ToString());
                // The hint begins 8 pixels from the left edge and is exactly as wide as the
                // measured text. For example, text 60 wide on a control rendered 30 high gives a
                // viewport of (8, 0, 60, 30). The rendered height is used, as Height may be NaN.
                visualBrush.Viewport = new Rect(8, 0, textWidth, d.ActualHeight);  //设置viewport作用 将所要显示的范围固定（不设置时不生效）
                d.Background = visualBrush;
            }
            else
            {
                // A transparent brush removes the hint while leaving the control's template
                // visible.
                d.Background = Brushes.Transparent;
            }
        }

        public static FuncType GetNewPointType(DependencyObject obj)
        {
            return (FuncType)obj.GetValue(NewPointTypeProperty);
        }

        /// <summary>
        /// No change callback; the value defaults to FuncType's zero value and is only stored.
        /// </summary>
        public static readonly DependencyProperty NewPointTypeProperty =
        DependencyProperty.RegisterAttached("NewPointType", typeof(FuncType), typeof(ExComboBox), new UIPropertyMetadata(default(FuncType)));


        public static void SetNewPointType(DependencyObject obj, FuncType value)
        {
            obj.SetValue(NewPointTypeProperty, value);
        }
    }
}
