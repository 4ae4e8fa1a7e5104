using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Privonex.Platform.Client.CustomControls.ButtonControl
{
    /// <summary>
    /// 标题栏图标按钮：平时显示 ImageDefault，鼠标移上显示 ImageSelected
    /// </summary>
    public class WindowMenuButton : Button
    {
        private readonly Image _image = new Image { Stretch = Stretch.None };
        private ImageSource _default;

        public ImageSource ImageDefault
        {
            get { return _default; }
            set { _default = value; _image.Source = value; }
        }

        public ImageSource ImageSelected { get; set; }

        public WindowMenuButton()
        {
            Content = _image;
            Background = Brushes.Transparent;
            BorderThickness = new Thickness(0);
            MouseEnter += (s, e) => { if (ImageSelected != null) _image.Source = ImageSelected; };
            MouseLeave += (s, e) => _image.Source = _default;
        }
    }
}
