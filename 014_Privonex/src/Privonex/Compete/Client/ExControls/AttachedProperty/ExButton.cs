/*
 * Defines four image attached properties that XAML can put on any element: a main image, its focus
 * variant, a left image and its focus variant. The normal and focus images are separate slots, and
 * nothing here switches between them, so a template or trigger must choose which one to show. All
 * four default to null and register no change callbacks, so an unset slot simply yields no image.
 */
using System.Windows;
using System.Windows.Media;

namespace Privonex.Compete.Client.ExControls.AttachedProperty
{
    public class ExButton
    {
        public static readonly DependencyProperty ImageProperty =
            DependencyProperty.RegisterAttached(
                "Image",
                typeof(ImageSource),
                typeof(ExButton),
                new UIPropertyMetadata(null));

        public static void SetImage(DependencyObject obj, ImageSource Value)
        {
            obj.SetValue(ImageProperty, Value);
        }

        public static ImageSource GetImage(DependencyObject obj)
        {
            return (ImageSource)obj.GetValue(ImageProperty);
        }


        /// <summary>
        /// ImageFocus is independent of Image; leaving it unset gives null, not a fallback to
        /// Image.
        /// </summary>
        public static readonly DependencyProperty ImageFocusProperty =
           DependencyProperty.RegisterAttached(
               "ImageFocus",
               typeof(ImageSource),
               typeof(ExButton),
               new UIPropertyMetadata(null));

        public static void SetImageFocus(DependencyObject obj, ImageSource Value)
        {
            obj.SetValue(ImageFocusProperty, Value);
        }

        public static ImageSource GetImageFocus(DependencyObject obj)
        {
            return (ImageSource)obj.GetValue(ImageFocusProperty);
        }



        /// <summary>
        /// LeftImage is stored apart from Image, so setting one leaves the other null.
        /// </summary>
        public static readonly DependencyProperty LeftImageProperty =
            DependencyProperty.RegisterAttached(
                "LeftImage",
                typeof(ImageSource),
                typeof(ExButton),
                new UIPropertyMetadata(null));

        public static ImageSource GetLeftImage(DependencyObject obj)
        {
            return (ImageSource)obj.GetValue(LeftImageProperty);
        }

        public static void SetLeftImage(DependencyObject obj, ImageSource value)
        {
            obj.SetValue(LeftImageProperty, value);
        }

        /// <summary>
        /// As with ImageFocus, an unset LeftImageFocus reads null and does not fall back to
        /// LeftImage.
        /// </summary>
        public static readonly DependencyProperty LeftImageFocusProperty =
           DependencyProperty.RegisterAttached(
               "LeftImageFocus",
               typeof(ImageSource),
               typeof(ExButton),
               new UIPropertyMetadata(null));

        public static ImageSource GetLeftImageFocus(DependencyObject obj)
        {
            return (ImageSource)obj.GetValue(LeftImageFocusProperty);
        }

        public static void SetLeftImageFocus(DependencyObject obj, ImageSource value)
        {
            obj.SetValue(LeftImageFocusProperty, value);
        }
    }
}
