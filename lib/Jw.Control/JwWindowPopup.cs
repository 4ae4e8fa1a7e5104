using System.Windows;

namespace Jw.Control
{
    /// <summary>Colour scheme of a popup window.</summary>
    public enum JwWindowPopupStyleTag
    {
        Default,
        YellowCoffee,
        TopblackGrayColor
    }

    /// <summary>
    /// Borderless popup window of the suite: the login windows derive from it and switch its bars on or off.
    /// </summary>
    public class JwWindowPopup : Window
    {
        public static readonly DependencyProperty ShowTitleBarProperty =
            DependencyProperty.Register("ShowTitleBar", typeof(bool), typeof(JwWindowPopup), new PropertyMetadata(true));
        public static readonly DependencyProperty ShowMenuBarProperty =
            DependencyProperty.Register("ShowMenuBar", typeof(bool), typeof(JwWindowPopup), new PropertyMetadata(true));
        public static readonly DependencyProperty ShowButtonBarProperty =
            DependencyProperty.Register("ShowButtonBar", typeof(bool), typeof(JwWindowPopup), new PropertyMetadata(true));
        public static readonly DependencyProperty SetStyleProperty =
            DependencyProperty.Register("SetStyle", typeof(JwWindowPopupStyleTag), typeof(JwWindowPopup),
                new PropertyMetadata(JwWindowPopupStyleTag.Default));

        public JwWindowPopup()
        {
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            ResizeMode = ResizeMode.NoResize;
            SizeToContent = SizeToContent.WidthAndHeight;
        }

        public bool ShowTitleBar
        {
            get { return (bool)GetValue(ShowTitleBarProperty); }
            set { SetValue(ShowTitleBarProperty, value); }
        }

        public bool ShowMenuBar
        {
            get { return (bool)GetValue(ShowMenuBarProperty); }
            set { SetValue(ShowMenuBarProperty, value); }
        }

        public bool ShowButtonBar
        {
            get { return (bool)GetValue(ShowButtonBarProperty); }
            set { SetValue(ShowButtonBarProperty, value); }
        }

        public JwWindowPopupStyleTag SetStyle
        {
            get { return (JwWindowPopupStyleTag)GetValue(SetStyleProperty); }
            set { SetValue(SetStyleProperty, value); }
        }
    }
}
