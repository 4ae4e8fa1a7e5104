/*
 * Restricts WPF text boxes to numeric entry and can reformat their text when focus leaves, using
 * two attached properties set on a TextBox. Turning IsDigital on hooks a KeyDown filter that drops
 * non-digit keys and a TextChanged check that undoes any insertion leaving text that does not
 * parse as a double; turning it off unhooks both. Setting Round to zero or more hooks a LostFocus
 * handler that rewrites the parsed number with a format string ending in the Round value, but only
 * while IsDigital is also true. The delegates live in static fields shared by every text box, and
 * each handler logs and swallows its own exceptions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using App.Logging;

namespace Privonex.Loginapi.AttachedProperty
{
public class ExDigTextBox
{
	/// <summary>
	/// Defaults to false, so a text box is unfiltered until the property is set; OnIsDigitalChanged
	/// runs on each change.
	/// </summary>
	public static readonly DependencyProperty IsDigitalProperty = DependencyProperty.RegisterAttached(ResourceStrings.StringTable.GetString(29664), typeof(bool), typeof(ExDigTextBox), new UIPropertyMetadata(false, OnIsDigitalChanged));

	/// <summary>
	/// Overwritten with a new delegate each time IsDigital turns on; removal still matches across
	/// text boxes because delegates to the same static method compare equal.
	/// </summary>
	private static KeyEventHandler keyEventHandler;

	private static TextChangedEventHandler textChangedHandler;

	/// <summary>
	/// Default -1 means no rounding; OnTextBoxLostFocus also tests for -1 explicitly.
	/// </summary>
	public static readonly DependencyProperty RoundProperty = DependencyProperty.RegisterAttached(ResourceStrings.StringTable.GetString(29686), typeof(int), typeof(ExDigTextBox), new UIPropertyMetadata(-1, OnRoundChanged));

	private static RoutedEventHandler lostFocusHandler;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool GetIsDigital(DependencyObject obj)
	{
		return (bool)obj.GetValue(IsDigitalProperty);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void SetIsDigital(DependencyObject obj, bool value)
	{
		obj.SetValue(IsDigitalProperty, value);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected static void OnIsDigitalChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		try
		{
			TextBox textBox = d as TextBox;
			if (textBox == null)
			{
				return;
			}
			// Turning off only unhooks; the handler fields keep their last delegates.
			if (!(bool)e.NewValue)
			{
				if (keyEventHandler != null)
				{
					textBox.KeyDown -= keyEventHandler;
				}
				if (textChangedHandler != null)
				{
					textBox.TextChanged -= textChangedHandler;
				}
				return;
			}
			keyEventHandler = new KeyEventHandler(OnTextBoxKeyDown);
			textChangedHandler = new TextChangedEventHandler(OnTextBoxTextChanged);
			textBox.KeyDown += keyEventHandler;
			textBox.TextChanged += textChangedHandler;
		}
		catch (Exception ex2)
		{
			Logger.Log.Error(ex2);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void OnTextBoxTextChanged(object d, TextChangedEventArgs e)
	{
		try
		{
			TextBox textBox = d as TextBox;
			// Only the first change in the batch is inspected; its offset and added length locate
			// the inserted text.
			TextChange[] array = new TextChange[e.Changes.Count];
			e.Changes.CopyTo(array, 0);
			int offset = array[0].Offset;
			if (array[0].AddedLength > 0)
			{
				double result = default(double);
				// Example: "12" plus a typed "a" at offset 2 gives "12a", which fails to parse, so
				// one character is removed at 2 and the caret returns there, leaving "12".
				// Deletions have AddedLength 0 and are never checked.
				if (!double.TryParse(textBox.Text, out result))
				{
					textBox.Text = textBox.Text.Remove(offset, array[0].AddedLength);
					textBox.Select(offset, 0);
				}
			}
		}
		catch (Exception ex)
		{
			Logger.Log.Error(ex);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void OnTextBoxKeyDown(object d, KeyEventArgs e)
	{
		try
		{
			TextBox textBox = d as TextBox;
			// Setting Handled to true stops the key from reaching the text box; numpad digits
			// always pass, and the decimal key is blocked once the text already contains table
			// string 26624.
			if ((e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) || e.Key == Key.Decimal)
			{
				if (textBox.Text.Contains(ResourceStrings.StringTable.GetString(26624)) && e.Key == Key.Decimal)
				{
					e.Handled = true;
				}
				else
				{
					e.Handled = false;
				}
			}
			else if ((e.Key >= Key.D0 && e.Key <= Key.D9) || e.Key == Key.OemPeriod)
			{
				// Main-row digits and period pass only when the modifier state is not exactly
				// Shift, so the shifted symbols on those keys are refused.
				if (e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
				{
					if (textBox.Text.Contains(ResourceStrings.StringTable.GetString(26624)) && e.Key == Key.OemPeriod)
					{
						e.Handled = true;
					}
					else
					{
						e.Handled = false;
					}
				}
				else
				{
					e.Handled = true;
				}
			}
			else
			{
				// Every other key, editing and navigation keys included, is marked handled.
				e.Handled = true;
			}
		}
		catch (Exception value)
		{
			Logger.Log.Error(value);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static int GetRound(DependencyObject obj)
	{
		return (int)obj.GetValue(RoundProperty);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void SetRound(DependencyObject obj, int value)
	{
		obj.SetValue(RoundProperty, value);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected static void OnRoundChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		try
		{
			TextBox textBox = d as TextBox;
			if (textBox == null)
			{
				return;
			}
			int num = (int)e.NewValue;
			// Any negative value unhooks LostFocus; zero or more hooks it.
			if (num < 0)
			{
				if (lostFocusHandler != null)
				{
					textBox.LostFocus -= lostFocusHandler;
				}
				return;
			}
			lostFocusHandler = new RoutedEventHandler(OnTextBoxLostFocus);
			textBox.LostFocus += lostFocusHandler;
		}
		catch (Exception value2)
		{
			Logger.Log.Error(ResourceStrings.StringTable.GetString(29614), value2);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void OnTextBoxLostFocus(object d, RoutedEventArgs e)
	{
		try
		{
			TextBox textBox = d as TextBox;
			int round = GetRound(textBox);
			// Nothing changes unless IsDigital is on, Round is not -1, and the text is non-empty
			// and parses after trimming.
			if (GetIsDigital(textBox) && round != -1 && !string.IsNullOrEmpty(textBox.Text))
			{
				double result = default(double);
				if (double.TryParse(textBox.Text.Trim(), out result))
				{
					// Negative values other than -1 are clamped to 0 before the format string is
					// built.
					if (round < 0)
					{
						round = 0;
					}
					// The format string is table string 29658 followed by the Round digits; for
					// example, Round 2 appends "2".
					textBox.Text = result.ToString(ResourceStrings.StringTable.GetString(29658) + round);
				}
			}
		}
		catch (Exception value)
		{
			Logger.Log.Error(value);
		}
	}
}
}
