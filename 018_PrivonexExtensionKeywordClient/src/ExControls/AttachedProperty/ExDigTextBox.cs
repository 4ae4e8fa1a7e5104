/*
 * Turns a TextBox into a numeric entry field through two attached properties. Setting IsDigital to
 * true hooks a key filter that lets through only digit and decimal-point keys. It also hooks a
 * text-change check that undoes any insertion leaving text that does not parse as an
 * invariant-culture number, and setting IsDigital to false unhooks both. Setting Round to zero or
 * more hooks a lost-focus handler that reformats the number to that many decimals while IsDigital
 * is true. Errors inside every handler are logged, not thrown.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ExLog = Privonex.ExtensionKeyword.Client.Common.ExLog;

namespace Privonex.ExtensionKeyword.Client.ExControls.AttachedProperty
{
	public class ExDigTextBox
	{
		public ExDigTextBox()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool GetIsDigital(DependencyObject obj)
		{
			return (bool)obj.GetValue(ExDigTextBox.IsDigitalProperty);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetIsDigital(DependencyObject obj, bool value)
		{
			obj.SetValue(ExDigTextBox.IsDigitalProperty, value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected static void OnIsDigitalChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			try
			{
				// On an element that is not a TextBox the value is stored but nothing is hooked.
				TextBox textBox = d as TextBox;
				if (textBox == null)
				{
					return;
				}
				bool flag = (bool)e.NewValue;
				if (!flag)
				{
					if (ExDigTextBox.NumUpDown_PreviewKeyDown != null)
					{
						textBox.KeyDown -= ExDigTextBox.NumUpDown_PreviewKeyDown;
					}
					if (ExDigTextBox.Text_TextChanged != null)
					{
						textBox.TextChanged -= ExDigTextBox.Text_TextChanged;
					}
				}
				else
				{
					// The handlers live in static fields and are created once, so every box shares
					// the same delegates and a later false detaches them from that box.
					if (ExDigTextBox.NumUpDown_PreviewKeyDown == null)
					ExDigTextBox.NumUpDown_PreviewKeyDown = delegate(object _d, KeyEventArgs _e)
					{
						try
						{
							TextBox textBox2 = _d as TextBox;
							// Numpad digits and the numpad decimal key pass, except a second point
							// when the text already has one.
							if ((_e.Key >= Key.NumPad0 && _e.Key <= Key.NumPad9) || _e.Key == Key.Decimal)
							{
								if (textBox2.Text.Contains(".") && _e.Key == Key.Decimal)
								{
									_e.Handled = true;
								}
								else
								{
									_e.Handled = false;
								}
							}
							else if ((_e.Key >= Key.D0 && _e.Key <= Key.D9) || _e.Key == Key.OemPeriod)
							{
								// Shift turns top-row keys into symbols, so those are swallowed;
								// the test only matches Shift as the sole modifier.
								if (_e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
								{
									_e.Handled = true;
									return;
								}
								if (textBox2.Text.Contains(".") && _e.Key == Key.OemPeriod)
								{
									_e.Handled = true;
								}
								else
								{
									_e.Handled = false;
								}
							}
							else
							{
								// Every other key is marked handled; text that arrives by paste is
								// left to the text-change check.
								_e.Handled = true;
							}
						}
						catch (Exception ex)
						{
							ExLog.Controls.Print.Error(ex);
						}
					};
					if (ExDigTextBox.Text_TextChanged == null)
					ExDigTextBox.Text_TextChanged = delegate(object _d, TextChangedEventArgs _e)
					{
						try
						{
							TextBox textBox2 = _d as TextBox;
							TextChange[] array = new TextChange[_e.Changes.Count];
							_e.Changes.CopyTo(array, 0);
							// Only the first change in the batch is examined; its offset and added
							// length locate the inserted characters.
							int offset = array[0].Offset;
							if (array[0].AddedLength > 0)
							{
								double num = 0.0;
								// The whole text is parsed, not just the insertion. Example: with
								// text 12, typing x at offset 2 gives 12x, which fails to parse,
								// so one character at 2 is removed and the caret is set back to 2.
								if (!double.TryParse(textBox2.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num))
								{
									textBox2.Text = textBox2.Text.Remove(offset, array[0].AddedLength);
									textBox2.Select(offset, 0);
								}
							}
						}
						catch (Exception ex)
						{
							ExLog.Controls.Print.Error(ex);
						}
					};
					textBox.KeyDown += ExDigTextBox.NumUpDown_PreviewKeyDown;
					textBox.TextChanged += ExDigTextBox.Text_TextChanged;
				}
			}
			catch (Exception ex)
			{
				ExLog.Controls.Print.Error(ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetRound(DependencyObject obj)
		{
			return (int)obj.GetValue(ExDigTextBox.RoundProperty);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetRound(DependencyObject obj, int value)
		{
			obj.SetValue(ExDigTextBox.RoundProperty, value);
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
				// Any negative value, including the default -1, unhooks the reformatting.
				if ((int)e.NewValue < 0)
				{
					if (ExDigTextBox.txtResultCount_LostFocus != null)
					{
						textBox.LostFocus -= ExDigTextBox.txtResultCount_LostFocus;
					}
				}
				else
				{
					// A new delegate replaces the stored one each time, and only the stored one is
					// ever detached.
					ExDigTextBox.txtResultCount_LostFocus = delegate(object _d, RoutedEventArgs _e)
					{
						try
						{
							TextBox textBox2 = _d as TextBox;
							int round = ExDigTextBox.GetRound(textBox2);
							// Both properties are read when focus leaves, so later changes to
							// either take effect; empty text is skipped.
							if (ExDigTextBox.GetIsDigital(textBox2) && round != -1 && !string.IsNullOrEmpty(textBox2.Text))
							{
								double num = 0.0;
								if (double.TryParse(textBox2.Text.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num))
								{
									if (round < 0)
									{
										round = 0;
									}
									// Example: Round 2 turns 3.14159 into 3.14, and turns 1,234.5
									// into 1234.50 without the separator.
									textBox2.Text = num.ToString("f" + round.ToString(), CultureInfo.InvariantCulture);
								}
							}
						}
						catch (Exception ex)
						{
							ExLog.Controls.Print.Error(ex);
						}
					};
					textBox.LostFocus += ExDigTextBox.txtResultCount_LostFocus;
				}
			}
			catch (Exception ex)
			{
				ExLog.Controls.Print.Error(ex);
			}
		}

		/// <summary>
		/// Defaults to false; the callback runs only when the value changes, so a box is hooked
		/// when it is first set to true.
		/// </summary>
		public static readonly DependencyProperty IsDigitalProperty = DependencyProperty.RegisterAttached("IsDigital", typeof(bool), typeof(ExDigTextBox), new UIPropertyMetadata(false, new PropertyChangedCallback(ExDigTextBox.OnIsDigitalChanged)));

		private static KeyEventHandler NumUpDown_PreviewKeyDown;

		private static TextChangedEventHandler Text_TextChanged;

		/// <summary>
		/// Defaults to -1, which the lost-focus handler treats as no rounding.
		/// </summary>
		public static readonly DependencyProperty RoundProperty = DependencyProperty.RegisterAttached("Round", typeof(int), typeof(ExDigTextBox), new UIPropertyMetadata(-1, new PropertyChangedCallback(ExDigTextBox.OnRoundChanged)));

		private static RoutedEventHandler txtResultCount_LostFocus;
	}
}
