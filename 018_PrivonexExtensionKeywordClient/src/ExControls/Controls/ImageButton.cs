using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Privonex.ExtensionKeyword.Client.ExControls.Controls
{
    /// <summary>
    /// A button drawn as an image: NormalSource, PressedSource while pressed, DisableSource while
    /// disabled. NoneCommand is a command that does nothing, for bindings that must swallow a click.
    /// </summary>
    public class ImageButton : Button
    {
        public static readonly RoutedUICommand NoneCommand = new RoutedUICommand("None", "NoneCommand", typeof(ImageButton));

        public static readonly DependencyProperty NormalSourceProperty = DependencyProperty.Register("NormalSource", typeof(ImageSource), typeof(ImageButton), new PropertyMetadata(null, (d, e) => ((ImageButton)d).UpdateImage()));
        public static readonly DependencyProperty PressedSourceProperty = DependencyProperty.Register("PressedSource", typeof(ImageSource), typeof(ImageButton), new PropertyMetadata(null, (d, e) => ((ImageButton)d).UpdateImage()));
        public static readonly DependencyProperty DisableSourceProperty = DependencyProperty.Register("DisableSource", typeof(ImageSource), typeof(ImageButton), new PropertyMetadata(null, (d, e) => ((ImageButton)d).UpdateImage()));
        public static readonly DependencyProperty StretchProperty = DependencyProperty.Register("Stretch", typeof(Stretch), typeof(ImageButton), new PropertyMetadata(Stretch.Uniform, (d, e) => ((ImageButton)d).mImage.Stretch = (Stretch)e.NewValue));

        public ImageSource NormalSource { get => (ImageSource)GetValue(NormalSourceProperty); set => SetValue(NormalSourceProperty, value); }
        public ImageSource PressedSource { get => (ImageSource)GetValue(PressedSourceProperty); set => SetValue(PressedSourceProperty, value); }
        public ImageSource DisableSource { get => (ImageSource)GetValue(DisableSourceProperty); set => SetValue(DisableSourceProperty, value); }
        public Stretch Stretch { get => (Stretch)GetValue(StretchProperty); set => SetValue(StretchProperty, value); }

        private readonly Image mImage = new Image() { Stretch = Stretch.Uniform };

        static ImageButton()
        {
            CommandManager.RegisterClassCommandBinding(typeof(ImageButton), new CommandBinding(NoneCommand, (s, e) => { }, (s, e) => e.CanExecute = true));
        }

        public ImageButton()
        {
            Template = null;
            Content = mImage;
            Background = Brushes.Transparent;
            BorderThickness = new Thickness(0);
            Cursor = Cursors.Hand;
            IsEnabledChanged += (s, e) => UpdateImage();
        }

        protected override void OnIsPressedChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnIsPressedChanged(e);
            UpdateImage();
        }

        private void UpdateImage()
        {
            if (!IsEnabled && DisableSource != null) mImage.Source = DisableSource;
            else if (IsPressed && PressedSource != null) mImage.Source = PressedSource;
            else mImage.Source = NormalSource;
        }
    }
}
