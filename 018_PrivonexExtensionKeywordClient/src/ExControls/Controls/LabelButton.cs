using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Privonex.ExtensionKeyword.Client.ExControls.Controls
{
    /// <summary>
    /// Flat button: an optional image on the left and a text; the text takes HoverTextColor while the
    /// mouse is over it. Without Hoverable the button draws no chrome of its own.
    /// </summary>
    public class LabelButton : Button
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(LabelButton), new PropertyMetadata(string.Empty));
        public static readonly DependencyProperty TextSizeProperty = DependencyProperty.Register("TextSize", typeof(double), typeof(LabelButton), new PropertyMetadata(12d));
        public static readonly DependencyProperty TextColorProperty = DependencyProperty.Register("TextColor", typeof(Brush), typeof(LabelButton), new PropertyMetadata(Brushes.Black));
        public static readonly DependencyProperty HoverTextColorProperty = DependencyProperty.Register("HoverTextColor", typeof(Brush), typeof(LabelButton), new PropertyMetadata(null));
        public static readonly DependencyProperty HoverableProperty = DependencyProperty.Register("Hoverable", typeof(bool), typeof(LabelButton), new PropertyMetadata(true, OnHoverableChanged));
        public static readonly DependencyProperty LeftSourceProperty = DependencyProperty.Register("LeftSource", typeof(ImageSource), typeof(LabelButton), new PropertyMetadata(null));
        public static readonly DependencyProperty LeftMarginProperty = DependencyProperty.Register("LeftMargin", typeof(double), typeof(LabelButton), new PropertyMetadata(0d));
        public static readonly DependencyProperty LeftHeightProperty = DependencyProperty.Register("LeftHeight", typeof(double), typeof(LabelButton), new PropertyMetadata(double.NaN));
        public static readonly DependencyProperty LeftWidthProperty = DependencyProperty.Register("LeftWidth", typeof(double), typeof(LabelButton), new PropertyMetadata(double.NaN));
        public static readonly DependencyProperty LeftStretchProperty = DependencyProperty.Register("LeftStretch", typeof(Stretch), typeof(LabelButton), new PropertyMetadata(Stretch.Uniform));
        public static readonly DependencyProperty InDistanceRightProperty = DependencyProperty.Register("InDistanceRight", typeof(double), typeof(LabelButton), new PropertyMetadata(0d));

        private readonly TextBlock textBlock;

        public LabelButton()
        {
            var image = new Image();
            image.SetBinding(Image.SourceProperty, new System.Windows.Data.Binding("LeftSource") { Source = this });
            image.SetBinding(FrameworkElement.WidthProperty, new System.Windows.Data.Binding("LeftWidth") { Source = this });
            image.SetBinding(FrameworkElement.HeightProperty, new System.Windows.Data.Binding("LeftHeight") { Source = this });
            image.SetBinding(Image.StretchProperty, new System.Windows.Data.Binding("LeftStretch") { Source = this });
            image.VerticalAlignment = VerticalAlignment.Center;

            textBlock = new TextBlock { VerticalAlignment = VerticalAlignment.Center };
            textBlock.SetBinding(TextBlock.TextProperty, new System.Windows.Data.Binding("Text") { Source = this });
            textBlock.SetBinding(TextBlock.FontSizeProperty, new System.Windows.Data.Binding("TextSize") { Source = this });

            var panel = new StackPanel { Orientation = Orientation.Horizontal };
            panel.Children.Add(image);
            panel.Children.Add(textBlock);
            Content = panel;
            Cursor = Cursors.Hand;
            Loaded += (s, e) =>
            {
                image.Margin = new Thickness(LeftMargin, 0, InDistanceRight, 0);
                textBlock.Foreground = TextColor;
                ApplyChrome();
            };
        }

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public double TextSize { get => (double)GetValue(TextSizeProperty); set => SetValue(TextSizeProperty, value); }
        public Brush TextColor { get => (Brush)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
        public Brush HoverTextColor { get => (Brush)GetValue(HoverTextColorProperty); set => SetValue(HoverTextColorProperty, value); }
        public bool Hoverable { get => (bool)GetValue(HoverableProperty); set => SetValue(HoverableProperty, value); }
        public ImageSource LeftSource { get => (ImageSource)GetValue(LeftSourceProperty); set => SetValue(LeftSourceProperty, value); }
        public double LeftMargin { get => (double)GetValue(LeftMarginProperty); set => SetValue(LeftMarginProperty, value); }
        public double LeftHeight { get => (double)GetValue(LeftHeightProperty); set => SetValue(LeftHeightProperty, value); }
        public double LeftWidth { get => (double)GetValue(LeftWidthProperty); set => SetValue(LeftWidthProperty, value); }
        public Stretch LeftStretch { get => (Stretch)GetValue(LeftStretchProperty); set => SetValue(LeftStretchProperty, value); }
        public double InDistanceRight { get => (double)GetValue(InDistanceRightProperty); set => SetValue(InDistanceRightProperty, value); }

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            if (HoverTextColor != null)
            {
                textBlock.Foreground = HoverTextColor;
            }
        }

        protected override void OnMouseLeave(MouseEventArgs e)
        {
            base.OnMouseLeave(e);
            textBlock.Foreground = TextColor;
        }

        private static void OnHoverableChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((LabelButton)d).ApplyChrome();
        }

        private void ApplyChrome()
        {
            if (Hoverable)
            {
                ClearValue(TemplateProperty);
                return;
            }
            var template = new ControlTemplate(typeof(LabelButton));
            var border = new FrameworkElementFactory(typeof(Border));
            border.SetValue(Border.BackgroundProperty, Brushes.Transparent);
            var presenter = new FrameworkElementFactory(typeof(ContentPresenter));
            presenter.SetValue(FrameworkElement.HorizontalAlignmentProperty, new TemplateBindingExtension(HorizontalContentAlignmentProperty));
            presenter.SetValue(FrameworkElement.VerticalAlignmentProperty, new TemplateBindingExtension(VerticalContentAlignmentProperty));
            border.AppendChild(presenter);
            template.VisualTree = border;
            Template = template;
        }
    }
}
