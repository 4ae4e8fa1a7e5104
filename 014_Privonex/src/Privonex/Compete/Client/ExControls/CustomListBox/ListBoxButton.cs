/*
 * A ListBox that sets ShowNavigation to 1 when it is narrower than its items presenter and to 0
 * otherwise, so its template can react to overflow. The presenter's width is read on the first
 * Loaded after the template is applied and then cached. Later measure passes compare the available
 * width against that cached value.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.CompilerServices;
namespace Privonex.Compete.Client.ExControls.CustomListBox
{
    public class ListBoxButton : ListBox
    {
        public static readonly DependencyProperty ShowNavigationProperty;
        public int ShowNavigation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return (int)GetValue(ShowNavigationProperty);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetValue(ShowNavigationProperty, value);
            }
        }

        static ListBoxButton()
        {
            ShowNavigationProperty = DependencyProperty.Register(
                "ShowNavigation", typeof(int), typeof(ListBoxButton), 
                new PropertyMetadata(0));
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ListBoxButton), new FrameworkPropertyMetadata(typeof(ListBoxButton)));
        }

        /// <summary>
        /// While this is -1, no presenter width is known yet, and MeasureOverride always reports 0.
        /// </summary>
        double ItemPresenterWidth = -1;
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            this.Loaded += ListBoxButton_Loaded;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
private void ListBoxButton_Loaded(object sender, RoutedEventArgs e)
        {
            if (ItemPresenterWidth == -1)
            {
                // This needs a template part named ItemPresenter. The cast throws if that name
                // belongs to an element of another type. If the part is missing, the width stays
                // -1 and the comparison below gives 0.
                ItemsPresenter ip = (ItemsPresenter)Template.FindName("ItemPresenter", this);
                if (ip != null)
                {
                    ItemPresenterWidth = ip.ActualWidth;
                }
                if (this.ActualWidth < ItemPresenterWidth)
                {
                    ShowNavigation = 1;
                }
                else
                {
                    ShowNavigation = 0;
                }
            }
        }

        protected override Size MeasureOverride(Size aSize)
        {
            if (this.ItemPresenterWidth == -1)
                ShowNavigation = 0;
            else
            {
                // For example, a cached presenter width of 450 with 300 available gives 1, and 500
                // available gives 0.
                if (aSize.Width < ItemPresenterWidth)
                    ShowNavigation = 1;
                else
                    ShowNavigation = 0;
            }
            return base.MeasureOverride(aSize);
        }
    }
}
