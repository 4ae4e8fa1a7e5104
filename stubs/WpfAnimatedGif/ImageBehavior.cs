// Stand-in for the WpfAnimatedGif package (not served on NuGet here): plays the frames of a GIF in an
// Image by a key-frame animation of Image.Source, looping; a null source stops it and clears the image.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;

namespace WpfAnimatedGif
{
    public static class ImageBehavior
    {
        public static readonly DependencyProperty AnimatedSourceProperty = DependencyProperty.RegisterAttached(
            "AnimatedSource", typeof(ImageSource), typeof(ImageBehavior), new PropertyMetadata(null, OnAnimatedSourceChanged));

        public static void SetAnimatedSource(Image obj, ImageSource value) { obj.SetValue(AnimatedSourceProperty, value); }

        private static void OnAnimatedSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var image = (Image)d;
            image.BeginAnimation(Image.SourceProperty, null);
            image.Source = e.NewValue as ImageSource;
            var decoder = Decoder(e.NewValue as BitmapImage);
            if (decoder == null || decoder.Frames.Count < 2) return;
            var animation = new ObjectAnimationUsingKeyFrames { RepeatBehavior = RepeatBehavior.Forever };
            var time = TimeSpan.Zero;
            foreach (var frame in decoder.Frames)
            {
                animation.KeyFrames.Add(new DiscreteObjectKeyFrame(frame, KeyTime.FromTimeSpan(time)));
                time += Delay(frame);
            }
            animation.Duration = time;
            image.BeginAnimation(Image.SourceProperty, animation);
        }

        private static BitmapDecoder Decoder(BitmapImage source)
        {
            if (source == null) return null;
            if (source.StreamSource != null)
            {
                source.StreamSource.Position = 0;
                return BitmapDecoder.Create(source.StreamSource, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
            }
            if (source.UriSource != null)
            {
                var uri = source.UriSource.IsAbsoluteUri ? source.UriSource : new Uri(source.BaseUri ?? new Uri("pack://application:,,,/"), source.UriSource);
                return BitmapDecoder.Create(uri, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
            }
            return null;
        }

        /// <summary>The frame's GIF delay (hundredths of a second); 100 ms when it has none.</summary>
        private static TimeSpan Delay(BitmapFrame frame)
        {
            var meta = frame.Metadata as BitmapMetadata;
            object delay = meta != null && meta.ContainsQuery("/grctlext/Delay") ? meta.GetQuery("/grctlext/Delay") : null;
            ushort hundredths = delay is ushort u && u > 0 ? u : (ushort)10;
            return TimeSpan.FromMilliseconds(hundredths * 10);
        }
    }
}
