/*
 * A control that shows a number against a total with a unit, turning its foreground red when the
 * number exceeds the total and black otherwise. The colour is recomputed both in a shared
 * property-changed callback and in the CLR setters of Total and Number.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;

namespace Privonex.ExtensionKeyword.Client.ExControls.Controls
{
    public class CountLabel : Control
    { 
        /// <summary>
        /// Total and Number share OnCountChanged, so a change to either one recomputes the colour
        /// from both current values.
        /// </summary>
        public static readonly DependencyProperty TotalProperty = DependencyProperty.Register("Total", typeof(int), typeof(CountLabel), new PropertyMetadata(0, OnCountChanged));
        public static readonly DependencyProperty NumberProperty = DependencyProperty.Register("Number", typeof(int), typeof(CountLabel), new PropertyMetadata(0, OnCountChanged));
        /// <summary>
        /// Kept apart from the control's own FontWeight, so a template can weight the number
        /// differently from the rest.
        /// </summary>
        public static readonly DependencyProperty NumberFontWeightProperty = DependencyProperty.Register("NumberFontWeight", typeof(FontWeight), typeof(CountLabel), new PropertyMetadata(FontWeights.Normal));
        public static readonly DependencyProperty UnitProperty = DependencyProperty.Register("Unit", typeof(string), typeof(CountLabel), new PropertyMetadata("个"));

        static CountLabel()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(CountLabel), new FrameworkPropertyMetadata(typeof(CountLabel)));
        }

        /// <summary>
        /// WPF calls this only when the effective value actually changes; setting Number to its
        /// current value via SetValue skips it, though the CLR setter still recomputes.
        /// </summary>
        private static void OnCountChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var label = (CountLabel)d;
            // Equality counts as within the total: Number 0 with Total 0 stays black. Setting
            // Foreground here makes a local value, which outranks any Foreground from a style.
            label.Foreground = label.Number <= label.Total ? Brushes.Black : Brushes.Red;
        }

        /// <summary>
        /// The colour is set by these CLR setters and by a property-changed callback, so bindings or
        /// styles that call SetValue directly update it too. For example, Number 5 with Total 3 is
        /// red, and Total 5 with Number 5 is black.
        /// </summary>
        public int Total
        {
            get { return (int)GetValue(TotalProperty); }

            set
            {
                // The check below is the same comparison as the callback's (total >= number), so
                // both paths always give the same colour.
                SetValue(TotalProperty, value);
                var number = (int)GetValue(NumberProperty);
                if (value >= number)
                {
                    Foreground = Brushes.Black;
                }
                else
                {
                    Foreground = Brushes.Red;
                }
            }
        }

        public int Number
        {
            get { return (int)GetValue(NumberProperty); }

            set
            {
                SetValue(NumberProperty, value);
                var total = (int)GetValue(TotalProperty);
                if (value <= total)
                {
                    Foreground = Brushes.Black;
                }
                else
                {
                    Foreground = Brushes.Red;
                }
            }
        }

        public FontWeight NumberFontWeight
        {
            get { return (FontWeight)GetValue(NumberFontWeightProperty); }

            set { SetValue(NumberFontWeightProperty, value); }
        }

        public string Unit
        {
            get { return (string)GetValue(UnitProperty); }

            set { SetValue(UnitProperty, value); }
        }
    }
}
