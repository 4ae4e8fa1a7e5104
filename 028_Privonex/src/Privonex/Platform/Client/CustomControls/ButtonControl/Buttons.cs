using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace Privonex.Platform.Client.CustomControls.ButtonControl
{
    /// <summary>Button with a text and an icon per state (Normal/Read = hover/Down/Disable) set in XAML.</summary>
    public class LabelButton : Button
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(LabelButton));
        public static readonly DependencyProperty TextPositionProperty = DependencyProperty.Register("TextPosition", typeof(Dock), typeof(LabelButton), new PropertyMetadata(Dock.Right));
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(ImageSource), typeof(LabelButton));
        public static readonly DependencyProperty NormalProperty = DependencyProperty.Register("Normal", typeof(ImageSource), typeof(LabelButton));
        public static readonly DependencyProperty ReadProperty = DependencyProperty.Register("Read", typeof(ImageSource), typeof(LabelButton));
        public static readonly DependencyProperty DownProperty = DependencyProperty.Register("Down", typeof(ImageSource), typeof(LabelButton));
        public static readonly DependencyProperty DisableProperty = DependencyProperty.Register("Disable", typeof(ImageSource), typeof(LabelButton));
        public static readonly DependencyProperty WidthIconProperty = DependencyProperty.Register("WidthIcon", typeof(double), typeof(LabelButton), new PropertyMetadata(double.NaN));
        public static readonly DependencyProperty HeightIconProperty = DependencyProperty.Register("HeightIcon", typeof(double), typeof(LabelButton), new PropertyMetadata(double.NaN));

        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
        public Dock TextPosition { get { return (Dock)GetValue(TextPositionProperty); } set { SetValue(TextPositionProperty, value); } }
        public ImageSource Source { get { return (ImageSource)GetValue(SourceProperty); } set { SetValue(SourceProperty, value); } }
        public ImageSource Normal { get { return (ImageSource)GetValue(NormalProperty); } set { SetValue(NormalProperty, value); } }
        public ImageSource Read { get { return (ImageSource)GetValue(ReadProperty); } set { SetValue(ReadProperty, value); } }
        public ImageSource Down { get { return (ImageSource)GetValue(DownProperty); } set { SetValue(DownProperty, value); } }
        public ImageSource Disable { get { return (ImageSource)GetValue(DisableProperty); } set { SetValue(DisableProperty, value); } }
        public double WidthIcon { get { return (double)GetValue(WidthIconProperty); } set { SetValue(WidthIconProperty, value); } }
        public double HeightIcon { get { return (double)GetValue(HeightIconProperty); } set { SetValue(HeightIconProperty, value); } }
    }

    /// <summary>Button drawn as a text link.</summary>
    public class LinkButton : Button { }

    /// <summary>Button showing an image as its content.</summary>
    public class ImageButton : Button { }

    /// <summary>Button bound to a command.</summary>
    public class CommandButton : Button
    {
        public static readonly DependencyProperty ButtonImageProperty = DependencyProperty.Register("ButtonImage", typeof(ImageSource), typeof(CommandButton));
        public static readonly DependencyProperty AdornerImageProperty = DependencyProperty.Register("AdornerImage", typeof(ImageSource), typeof(CommandButton));

        /// <summary>The icon shown beside the text.</summary>
        public ImageSource ButtonImage { get { return (ImageSource)GetValue(ButtonImageProperty); } set { SetValue(ButtonImageProperty, value); } }
        /// <summary>The badge drawn over the corner (e.g. "hot").</summary>
        public ImageSource AdornerImage { get { return (ImageSource)GetValue(AdornerImageProperty); } set { SetValue(AdornerImageProperty, value); } }
    }

    /// <summary>Radio button shown as a label.</summary>
    public class LabelRadioButton : RadioButton { }

    /// <summary>On/off toggle; Mode names its look.</summary>
    public class SwitchButton : ToggleButton
    {
        public static readonly DependencyProperty ModeProperty = DependencyProperty.Register("Mode", typeof(string), typeof(SwitchButton));
        public string Mode { get { return (string)GetValue(ModeProperty); } set { SetValue(ModeProperty, value); } }
    }

    /// <summary>Button that opens its items in a popup below it.</summary>
    public class ComboboxButton : ItemsControl
    {
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(object), typeof(ComboboxButton));
        public object Content { get { return GetValue(ContentProperty); } set { SetValue(ContentProperty, value); } }

        /// <summary>The popup holding the items; a click on the button opens it.</summary>
        public Popup PopupControl { get; private set; }

        public ComboboxButton()
        {
            // The button shows only Content; the items are shown in the popup below it.
            var presenter = new FrameworkElementFactory(typeof(ContentPresenter));
            presenter.SetBinding(ContentPresenter.ContentProperty, new System.Windows.Data.Binding("Content") { RelativeSource = System.Windows.Data.RelativeSource.TemplatedParent });
            var border = new FrameworkElementFactory(typeof(Border));
            border.SetValue(Border.BackgroundProperty, Brushes.Transparent);
            border.AppendChild(presenter);
            Template = new ControlTemplate(typeof(ComboboxButton)) { VisualTree = border };
            PopupControl = new Popup { PlacementTarget = this, Placement = PlacementMode.Bottom, StaysOpen = false };
            PopupControl.Child = new Border { Background = SystemColors.WindowBrush, BorderBrush = SystemColors.ActiveBorderBrush, BorderThickness = new Thickness(1), Child = new StackPanel() };
            Loaded += (s, e) =>
            {
                var panel = (StackPanel)((Border)PopupControl.Child).Child;
                if (panel.Children.Count > 0) return;
                foreach (var item in new System.Collections.ArrayList(Items)) { Items.Remove(item); if (item is UIElement el) panel.Children.Add(el); }
            };
            MouseLeftButtonUp += (s, e) => PopupControl.IsOpen = !PopupControl.IsOpen;
        }
    }

    public class ComboboxButtonItem : Button { }

    /// <summary>A ComboboxButton whose items are menu entries.</summary>
    public class ComboboxMenuButton : ComboboxButton { }

    public class ComboboxMenuButtonItem : Button { }
}
