/*
 * Declares DefaultText, DefaultTextForeground, LabelText and IsError as attached properties owned
 * by this class, with the same names and defaults as those on ExComboBox. None has a change
 * callback, so setting a value only stores it for styles, templates or bindings to read. Because
 * the owner type differs, these are separate properties from ExComboBox's even though the names
 * match.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace Privonex.ExtensionKeyword.Client.ExControls.AttachedProperty
{
    public class ExLabelboBox
    {
        /// <summary>
        /// Unlike ExComboBox's DefaultText, this property has no callback, so nothing is painted
        /// when it changes.
        /// </summary>
        public static readonly DependencyProperty DefaultTextProperty =
        DependencyProperty.RegisterAttached("DefaultText", typeof(string), typeof(ExLabelboBox), new UIPropertyMetadata(string.Empty));

        /// <summary>
        /// Defaults to the shared gray brush until a value is set.
        /// </summary>
        public static readonly DependencyProperty DefaultTextForegroundProperty =
        DependencyProperty.RegisterAttached("DefaultTextForeground", typeof(Brush), typeof(ExLabelboBox), new UIPropertyMetadata(Brushes.Gray));

        public static readonly DependencyProperty LabelTextProperty =
        DependencyProperty.RegisterAttached("LabelText", typeof(string), typeof(ExLabelboBox), new UIPropertyMetadata(string.Empty));

        /// <summary>
        /// False unless set; nothing in this class reacts to a change.
        /// </summary>
        public static readonly DependencyProperty IsErrorProperty =
        DependencyProperty.RegisterAttached("IsError", typeof(bool), typeof(ExLabelboBox), new UIPropertyMetadata(false));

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
    }
}
