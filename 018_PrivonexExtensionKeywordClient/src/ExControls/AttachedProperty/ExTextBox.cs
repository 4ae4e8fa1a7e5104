/*
 * Provides placeholder text for a TextBox through attached properties. Setting DefaultText or
 * DefaultTextVisibility hooks the box's focus, text-change and load events. Each of those events
 * recomputes DefaultTextVisibility: Visible when the text is blank and the box is unfocused,
 * Collapsed otherwise. The result is written back to that same attached property for bindings or
 * styles to read. The foreground, margin, IsError and ImageVisibility properties only store values
 * and run no code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Privonex.ExtensionKeyword.Client.ExControls.AttachedProperty
{
	public class ExTextBox : DependencyObject
	{
		public ExTextBox()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Visibility GetDefaultTextVisibility(DependencyObject obj)
		{
			return (Visibility)obj.GetValue(ExTextBox.DefaultTextVisibilityProperty);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetDefaultTextVisibility(DependencyObject obj, Visibility value)
		{
			obj.SetValue(ExTextBox.DefaultTextVisibilityProperty, value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetDefaultText(DependencyObject obj)
		{
			return (string)obj.GetValue(ExTextBox.DefaultTextProperty);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetDefaultText(DependencyObject obj, string value)
		{
			obj.SetValue(ExTextBox.DefaultTextProperty, value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Brush GetDefaultTextForeground(DependencyObject obj)
		{
			return (Brush)obj.GetValue(ExTextBox.DefaultTextForegroundProperty);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetDefaultTextForeground(DependencyObject obj, Brush value)
		{
			obj.SetValue(ExTextBox.DefaultTextForegroundProperty, value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Thickness GetDefaultTextMargin(DependencyObject obj)
		{
			return (Thickness)obj.GetValue(ExTextBox.DefaultTextMarginProperty);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetDefaultTextMargin(DependencyObject obj, Thickness value)
		{
			obj.SetValue(ExTextBox.DefaultTextMarginProperty, value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool GetIsError(DependencyObject obj)
		{
			return (bool)obj.GetValue(ExTextBox.IsErrorProperty);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetIsError(DependencyObject obj, bool value)
		{
			obj.SetValue(ExTextBox.IsErrorProperty, value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Visibility GetImageVisibility(DependencyObject obj)
		{
			return (Visibility)obj.GetValue(ExTextBox.ImageVisibilityProperty);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetImageVisibility(DependencyObject obj, Visibility value)
		{
			obj.SetValue(ExTextBox.ImageVisibilityProperty, value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void OnDefaultTextVisibilityProperty(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			// The callback expects a TextBox target.
			TextBox textBox = d as TextBox;
			// Removing first keeps subscriptions single: removing a handler that is not attached
			// does nothing, so each box holds exactly one subscription per event however often the
			// properties change.
			textBox.GotFocus -= ExTextBox.TextBox_GotFocus;
			textBox.LostFocus -= ExTextBox.TextBox_LostFocus;
			textBox.TextChanged -= ExTextBox.TextBox_TextChanged;
			textBox.Loaded -= ExTextBox.TextBox_Loaded;
			textBox.GotFocus += ExTextBox.TextBox_GotFocus;
			textBox.LostFocus += ExTextBox.TextBox_LostFocus;
			textBox.TextChanged += ExTextBox.TextBox_TextChanged;
			textBox.Loaded += ExTextBox.TextBox_Loaded;
			// Writing DefaultTextVisibility here re-enters this callback when the value changes;
			// the second pass computes the same value, so no further change notification follows.
			ExTextBox.UpDefaultTextVisibility(d as TextBox);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void TextBox_Loaded(object d, RoutedEventArgs e)
		{
			// Rechecked on load, since the text or focus can change between setting the property
			// and the box being loaded.
			ExTextBox.UpDefaultTextVisibility(d as TextBox);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void TextBox_TextChanged(object d, TextChangedEventArgs e)
		{
			ExTextBox.UpDefaultTextVisibility(d as TextBox);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void TextBox_GotFocus(object d, RoutedEventArgs e)
		{
			// Focus alone hides the placeholder even when the box is empty; losing focus shows it
			// again if the text is still blank.
			ExTextBox.UpDefaultTextVisibility(d as TextBox);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void TextBox_LostFocus(object d, RoutedEventArgs e)
		{
			ExTextBox.UpDefaultTextVisibility(d as TextBox);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void UpDefaultTextVisibility(TextBox d)
		{
			// Whitespace counts as empty. Example: a text of three spaces in an unfocused box
			// gives Visible, while the same box once focused, or holding x, gives Collapsed.
			if (d.Text.Trim().Length == 0 && !d.IsFocused)
			{
				ExTextBox.SetDefaultTextVisibility(d, Visibility.Visible);
				return;
			}
			ExTextBox.SetDefaultTextVisibility(d, Visibility.Collapsed);
		}

		/// <summary>
		/// Defaults to Collapsed, and its change callback is the same hook-up routine, so setting
		/// it from outside also wires the events; the computed value then overwrites whatever was
		/// set.
		/// </summary>
		public static readonly DependencyProperty DefaultTextVisibilityProperty = DependencyProperty.RegisterAttached("DefaultTextVisibility", typeof(Visibility), typeof(ExTextBox), new UIPropertyMetadata(Visibility.Collapsed, new PropertyChangedCallback(ExTextBox.OnDefaultTextVisibilityProperty)));

		/// <summary>
		/// Shares that callback, so assigning placeholder text wires the box and evaluates
		/// visibility.
		/// </summary>
		public static readonly DependencyProperty DefaultTextProperty = DependencyProperty.RegisterAttached("DefaultText", typeof(string), typeof(ExTextBox), new UIPropertyMetadata(string.Empty, new PropertyChangedCallback(ExTextBox.OnDefaultTextVisibilityProperty)));

		public static readonly DependencyProperty DefaultTextForegroundProperty = DependencyProperty.RegisterAttached("DefaultTextForeground", typeof(Brush), typeof(ExTextBox), new UIPropertyMetadata(Brushes.Gray));

		/// <summary>
		/// The default margin is 8 units on the left only.
		/// </summary>
		public static readonly DependencyProperty DefaultTextMarginProperty = DependencyProperty.RegisterAttached("DefaultTextMargin", typeof(Thickness), typeof(ExTextBox), new UIPropertyMetadata(new Thickness(8.0, 0.0, 0.0, 0.0)));

		public static readonly DependencyProperty IsErrorProperty = DependencyProperty.RegisterAttached("IsError", typeof(bool), typeof(ExTextBox), new UIPropertyMetadata(false));

		/// <summary>
		/// Defaults to Hidden, unlike the placeholder's Collapsed, and has no callback.
		/// </summary>
		public static readonly DependencyProperty ImageVisibilityProperty = DependencyProperty.RegisterAttached("ImageVisibility", typeof(Visibility), typeof(ExTextBox), new PropertyMetadata(Visibility.Hidden));
	}
}
