// Stand-in for the FontAwesome.WPF package (not served on NuGet here): the icon enum and the
// ImageAwesome control, only the members the callers use. ImageAwesome draws the icon's glyph
// from the FontAwesome font when it is installed (else the fallback font draws the code point)
// and turns it when Spin is set.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Animation;

[assembly: XmlnsDefinition("http://schemas.fontawesome.io/icons/", "FontAwesome.WPF")]
[assembly: XmlnsPrefix("http://schemas.fontawesome.io/icons/", "fa")]

namespace FontAwesome.WPF
{
    /// <summary>
    /// Icons by their FontAwesome code point.
    /// </summary>
    public enum FontAwesomeIcon
    {
        None = 0x0,
        Spinner = 0xf110
    }

    /// <summary>
    /// An image of one FontAwesome icon.
    /// </summary>
    public class ImageAwesome : Image
    {
        private static readonly Typeface IconTypeface = new Typeface(new FontFamily("FontAwesome"), FontStyles.Normal, FontWeights.Normal, FontStretches.Normal);

        public static readonly DependencyProperty IconProperty =
            DependencyProperty.Register("Icon", typeof(FontAwesomeIcon), typeof(ImageAwesome),
                new PropertyMetadata(FontAwesomeIcon.None, OnIconChanged));

        public static readonly DependencyProperty ForegroundProperty =
            DependencyProperty.Register("Foreground", typeof(Brush), typeof(ImageAwesome),
                new PropertyMetadata(Brushes.Black, OnIconChanged));

        public static readonly DependencyProperty SpinProperty =
            DependencyProperty.Register("Spin", typeof(bool), typeof(ImageAwesome),
                new PropertyMetadata(false, OnSpinChanged));

        public FontAwesomeIcon Icon
        {
            get { return (FontAwesomeIcon)GetValue(IconProperty); }
            set { SetValue(IconProperty, value); }
        }

        public Brush Foreground
        {
            get { return (Brush)GetValue(ForegroundProperty); }
            set { SetValue(ForegroundProperty, value); }
        }

        public bool Spin
        {
            get { return (bool)GetValue(SpinProperty); }
            set { SetValue(SpinProperty, value); }
        }

        public ImageAwesome()
        {
            Stretch = Stretch.Uniform;
        }

        private static void OnIconChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var image = (ImageAwesome)d;
            if (image.Icon == FontAwesomeIcon.None)
            {
                image.Source = null;
                return;
            }
            var text = new FormattedText(char.ConvertFromUtf32((int)image.Icon), CultureInfo.InvariantCulture,
                FlowDirection.LeftToRight, IconTypeface, 100, image.Foreground);
            var geometry = text.BuildGeometry(new Point(0, 0));
            image.Source = new DrawingImage(new GeometryDrawing(image.Foreground, null, geometry));
        }

        private static void OnSpinChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var image = (ImageAwesome)d;
            if (image.Spin)
            {
                var rotate = new RotateTransform();
                image.RenderTransformOrigin = new Point(0.5, 0.5);
                image.RenderTransform = rotate;
                rotate.BeginAnimation(RotateTransform.AngleProperty,
                    new DoubleAnimation(0, 360, new Duration(TimeSpan.FromSeconds(1))) { RepeatBehavior = RepeatBehavior.Forever });
            }
            else
            {
                image.RenderTransform = Transform.Identity;
            }
        }
    }
}
