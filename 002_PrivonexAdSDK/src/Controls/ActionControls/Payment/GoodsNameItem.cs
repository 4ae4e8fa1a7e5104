/*
 * A radio button that carries a goods name as a string dependency property, empty by default, so
 * templates and bindings can show or set it.
 */
using System.Windows;
using System.Windows.Controls;

namespace Privonex.AdSDK.Controls.ActionControls.Payment
{
    public class GoodsNameItem : RadioButton
    {
        public static readonly DependencyProperty GoodsNameProperty = DependencyProperty.Register("GoodsName", typeof(string), typeof(GoodsNameItem), new PropertyMetadata(""));
        static GoodsNameItem()
        {
            // Without this override the control would use the plain RadioButton style rather than
            // a style keyed to GoodsNameItem.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(GoodsNameItem), new FrameworkPropertyMetadata(typeof(GoodsNameItem)));
        }

        public string GoodsName {
            get
            {
                return (string)GetValue(GoodsNameProperty);
            }
            set
            {
                SetValue(GoodsNameProperty, value);
            }
        }
    }
}
