/*
 * A WPF label that carries a nullable checked state and a box width and height as dependency
 * properties, for a style or template to draw a box beside the label's content. The static
 * constructor keys the default style to this type, so its look comes from a theme style for
 * BoxLabel rather than from Label's style.
 */
using System.Windows;
using System.Windows.Controls;

namespace Privonex.ExtensionKeyword.Client.ExControls.Controls
{
    public class BoxLabel : Label
    {
        /// <summary>
        /// Registered as bool? with default false, so a binding can also hold null as a third
        /// state.
        /// </summary>
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(bool?), typeof(BoxLabel), new PropertyMetadata(false));
        /// <summary>
        /// The defaults are written as 12.0 because WPF rejects a default whose type differs from
        /// the registered double type.
        /// </summary>
        public static readonly DependencyProperty BoxWidthProperty = DependencyProperty.Register("BoxWidth", typeof(double), typeof(BoxLabel), new PropertyMetadata(12.0));
        public static readonly DependencyProperty BoxHeightProperty = DependencyProperty.Register("BoxHeight", typeof(double), typeof(BoxLabel), new PropertyMetadata(12.0));

        static BoxLabel()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(BoxLabel), new FrameworkPropertyMetadata(typeof(BoxLabel)));
        }

        public bool? IsChecked
        {
            get { return (bool?)GetValue(IsCheckedProperty); }

            set { SetValue(IsCheckedProperty, value); }
        }

        public double BoxWidth
        {
            get { return (double)GetValue(BoxWidthProperty); }

            set { SetValue(BoxWidthProperty, value); }
        }

        public double BoxHeight
        {
            get { return (double)GetValue(BoxHeightProperty); }

            set { SetValue(BoxHeightProperty, value); }
        }
    }
}
