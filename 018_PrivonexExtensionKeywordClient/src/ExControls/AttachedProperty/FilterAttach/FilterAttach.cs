/*
 * Declares one attached Visibility property, FilterVisible, which defaults to Visible and has no
 * change callback, so it only stores a value for templates or bindings to read.
 */
using System.Windows;
using System.Windows.Controls;

namespace Privonex.ExtensionKeyword.Client.ExControls.AttachedProperty.FilterAttach
{
    public class FilterAttach
    {
        public static readonly DependencyProperty FilterVisibleProperty =
          DependencyProperty.RegisterAttached("FilterVisible", typeof(Visibility), typeof(FilterAttach), new UIPropertyMetadata(Visibility.Visible));

        public static Visibility GetFilterVisible(DependencyObject obj)
        {
            return (Visibility)obj.GetValue(FilterVisibleProperty);
        }

        public static void SetFilterVisible(DependencyObject obj, Visibility value)
        {
            obj.SetValue(FilterVisibleProperty, value);
        }
    }
}
