/*
 * A TextBox subclass that adds one string dependency property, PlatformTag, which defaults to
 * null, so it can be bound, styled or set in XAML like other WPF properties.
 */
using System.Windows;
using System.Windows.Controls;

namespace Privonex.AccountWarning.Client.CustomControl.TagTextBox
{
    public class TagTextBox : TextBox
    {
        public static readonly DependencyProperty PlatformTagProperty =
            DependencyProperty.Register("PlatformTag", typeof(string), typeof(TagTextBox), new PropertyMetadata(null));

        public string PlatformTag
        {
            get { return (string)GetValue(PlatformTagProperty); }
            set { SetValue(PlatformTagProperty, value); }
        }
    }
}
