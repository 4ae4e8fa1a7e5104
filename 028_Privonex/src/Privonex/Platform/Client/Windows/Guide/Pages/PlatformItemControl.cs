/*
 * A check box that also carries a platform name and two logo images as dependency properties, so a
 * style or template can bind to them. The static constructor registers these properties and sets
 * the control's default style key to this type.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Privonex.Platform.Client.Windows.Guide.Pages
{
	public class PlatformItemControl : CheckBox
	{
		public string PlatformName
		{
			get
			{
				return (string)base.GetValue(PlatformItemControl.PlatformNameProperty);
			}

			set
			{
				base.SetValue(PlatformItemControl.PlatformNameProperty, value);
			}
		}

		public BitmapImage LogoDefault
		{
			get
			{
				return (BitmapImage)base.GetValue(PlatformItemControl.LogoDefaultProperty);
			}

			set
			{
				base.SetValue(PlatformItemControl.LogoDefaultProperty, value);
			}
		}

		public BitmapImage LogoSelected
		{
			get
			{
				return (BitmapImage)base.GetValue(PlatformItemControl.LogoSelectedProperty);
			}

			set
			{
				base.SetValue(PlatformItemControl.LogoSelectedProperty, value);
			}
		}

		static PlatformItemControl()
		{
			// PlatformName defaults to an empty string, and both logos default to null, so they
			// read null until assigned.
			PlatformItemControl.PlatformNameProperty = DependencyProperty.Register("PlatformName", typeof(string), typeof(PlatformItemControl), new PropertyMetadata(string.Empty));
			PlatformItemControl.LogoDefaultProperty = DependencyProperty.Register("LogoDefault", typeof(BitmapImage), typeof(PlatformItemControl), new PropertyMetadata((PropertyChangedCallback)null));
			PlatformItemControl.LogoSelectedProperty = DependencyProperty.Register("LogoSelected", typeof(BitmapImage), typeof(PlatformItemControl), new PropertyMetadata((PropertyChangedCallback)null));
			// Without this override the control would keep the plain CheckBox style; with it, WPF
			// looks up a style keyed by PlatformItemControl, usually from the theme dictionary.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(PlatformItemControl), new FrameworkPropertyMetadata(typeof(PlatformItemControl)));
		}

		public static readonly DependencyProperty PlatformNameProperty;

		public static readonly DependencyProperty LogoDefaultProperty;

		public static readonly DependencyProperty LogoSelectedProperty;
	}
}
