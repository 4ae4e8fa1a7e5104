/*
 * Declares two attached image-source properties, one for an element's normal state and one for its
 * focused state, with static Get/Set accessors that store and read them on any element. Both
 * default to null and have no change callback, so setting them only stores a value for styles or
 * bindings to pick up.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;

namespace Privonex.ExtensionKeyword.Client.ExControls.AttachedProperty
{
	public class ExButton
	{
		public ExButton()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ImageSource GetLeftImage(DependencyObject obj)
		{
			return (ImageSource)obj.GetValue(ExButton.LeftImageProperty);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetLeftImage(DependencyObject obj, ImageSource value)
		{
			obj.SetValue(ExButton.LeftImageProperty, value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ImageSource GetLeftImageFocus(DependencyObject obj)
		{
			return (ImageSource)obj.GetValue(ExButton.LeftImageFocusProperty);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetLeftImageFocus(DependencyObject obj, ImageSource value)
		{
			obj.SetValue(ExButton.LeftImageFocusProperty, value);
		}

		/// <summary>
		/// Registered with ExButton as owner, so markup refers to it as ExButton.LeftImage.
		/// </summary>
		public static readonly DependencyProperty LeftImageProperty = DependencyProperty.RegisterAttached("LeftImage", typeof(ImageSource), typeof(ExButton), new UIPropertyMetadata(null));

		public static readonly DependencyProperty LeftImageFocusProperty = DependencyProperty.RegisterAttached("LeftImageFocus", typeof(ImageSource), typeof(ExButton), new UIPropertyMetadata(null));
	}
}
