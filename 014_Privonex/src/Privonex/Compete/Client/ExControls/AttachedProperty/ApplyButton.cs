/*
 * Lets XAML attach an image, text, line visibility, selected flag, icon image and FontAwesome icon
 * to any element, typically read by a button style or template. Each property is a plain value
 * slot with no change callback or coercion, so setting one changes nothing on screen until a
 * template, trigger or binding reads it. Every getter casts the stored object back to the
 * registered type, and SetValue only accepts values of that type, so the casts cannot fail on a
 * value stored through these properties.
 */
using System.Windows;
using System.Windows.Media;
using FontAwesome.WPF;

namespace Privonex.Compete.Client.ExControls.AttachedProperty
{
    public class ApplyButton
    {
        /// <summary>
        /// Elements that never set TerrImg read null, so a template bound to it shows no image by
        /// default.
        /// </summary>
        public static readonly DependencyProperty TerrImgProperty = DependencyProperty.RegisterAttached("TerrImg", typeof(ImageSource), typeof(ApplyButton), new UIPropertyMetadata(null));


        public static ImageSource GetTerrImg(DependencyObject obj)
        {
            return (ImageSource)obj.GetValue(TerrImgProperty);
        }


        public static void SetTerrImg(DependencyObject obj, ImageSource value)
        {
            obj.SetValue(TerrImgProperty, value);
        }

        /// <summary>
        /// An unset TerrText reads null rather than an empty string, which matters to converters or
        /// triggers that test for null.
        /// </summary>
        public static readonly DependencyProperty TerrTextProperty = DependencyProperty.RegisterAttached("TerrText", typeof(string), typeof(ApplyButton), new UIPropertyMetadata(null));


        public static string GetTerrText(DependencyObject obj)
        {
            return (string)obj.GetValue(TerrTextProperty);
        }


        public static void SetTerrText(DependencyObject obj, string value)
        {
            obj.SetValue(TerrTextProperty, value);
        }

        /// <summary>
        /// default(Visibility) is Visible, the enum's zero value, so the line stays shown unless an
        /// element sets Hidden or Collapsed.
        /// </summary>
        public static readonly DependencyProperty TerrLineVisibilityProperty = DependencyProperty.RegisterAttached("TerrLineVisibility", typeof(Visibility), typeof(ApplyButton), new UIPropertyMetadata(default(Visibility)));


        public static Visibility GetTerrLineVisibility(DependencyObject obj)
        {
            return (Visibility)obj.GetValue(TerrLineVisibilityProperty);
        }


        public static void SetTerrLineVisibility(DependencyObject obj, Visibility value)
        {
            obj.SetValue(TerrLineVisibilityProperty, value);
        }

        //是否是选中状态
        public static readonly DependencyProperty TerrSelectedProperty = DependencyProperty.RegisterAttached("TerrSelected", typeof(bool), typeof(ApplyButton), new UIPropertyMetadata(false));


        /// <summary>
        /// Returns false for elements that never set TerrSelected, matching the registered default.
        /// </summary>
        public static bool GetTerrSelected(DependencyObject obj)
        {
            return (bool)obj.GetValue(TerrSelectedProperty);
        }


        public static void SetTerrSelected(DependencyObject obj, bool value)
        {
            obj.SetValue(TerrSelectedProperty, value);
        }



        public static readonly DependencyProperty IconImgProperty = DependencyProperty.RegisterAttached("IconImg", typeof(ImageSource), typeof(ApplyButton), new UIPropertyMetadata(null));


        public static ImageSource GetIconImg(DependencyObject obj)
        {
            return (ImageSource)obj.GetValue(IconImgProperty);
        }


        public static void SetIconImg(DependencyObject obj, ImageSource value)
        {
            obj.SetValue(IconImgProperty, value);
        }

        //图标
        public static readonly DependencyProperty FontAwesomeIconProperty =
           DependencyProperty.RegisterAttached(
               "FontAwesomeIcon",
               typeof(FontAwesomeIcon),
               typeof(ApplyButton),
               new UIPropertyMetadata(default(FontAwesomeIcon)));

        /// <summary>
        /// FontAwesomeIcon is a value type, so an unset element returns default(FontAwesomeIcon),
        /// never null; a template cannot tell "unset" from an explicit zero value.
        /// </summary>
        public static FontAwesomeIcon GetFontAwesomeIcon(DependencyObject obj)
        {
            return (FontAwesomeIcon)obj.GetValue(FontAwesomeIconProperty);
        }

        public static void SetFontAwesomeIcon(DependencyObject obj, FontAwesomeIcon value)
        {
            obj.SetValue(FontAwesomeIconProperty, value);
        }

    }
}
