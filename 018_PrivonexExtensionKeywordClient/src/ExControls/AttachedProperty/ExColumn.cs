/*
 * Declares one attached string property, ColumnHeader, with static accessors to store and read it
 * on any element; it defaults to an empty string and setting it runs no code.
 */
using System.Runtime.CompilerServices;
using System.Windows;

namespace Privonex.ExtensionKeyword.Client.ExControls.AttachedProperty
{
	public class ExColumn
	{
		public ExColumn()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetColumnHeader(DependencyObject obj)
		{
			return (string)obj.GetValue(ExColumn.ColumnHeaderProperty);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetColumnHeader(DependencyObject obj, string value)
		{
			obj.SetValue(ExColumn.ColumnHeaderProperty, value);
		}

		public static readonly DependencyProperty ColumnHeaderProperty = DependencyProperty.RegisterAttached("ColumnHeader", typeof(string), typeof(ExColumn), new UIPropertyMetadata(string.Empty));
	}
}
