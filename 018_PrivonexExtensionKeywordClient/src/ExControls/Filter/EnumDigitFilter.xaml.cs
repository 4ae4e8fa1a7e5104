/*
 * A user control that lists filter items from a replaceable observable collection and reads a
 * numeric range from two text boxes. The list box is bound to the collection on Loaded and again
 * whenever EnumSource is replaced. GetSelectedList turns the minimum and maximum boxes into a
 * two-item list.
 */
using Pro.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Privonex.ExtensionKeyword.Client.ExControls.Filter
{
    /// <summary>
    /// EnumDigitFilter.xaml 的交互逻辑
    /// </summary>
    public partial class EnumDigitFilter : UserControl
    {
        ObservableCollection<FilterItem> _EnumSource;
        public EnumDigitFilter()
        {
            InitializeComponent();
            _EnumSource = new ObservableCollection<FilterItem>();
            this.Loaded += EnumDigitFilter_Loaded;
        }

        private void EnumDigitFilter_Loaded(object sender, RoutedEventArgs e)
        {
            // Binding here points the list box at whichever collection is current when the control
            // first loads.
            this.ListBox_Enum.ItemsSource = _EnumSource;
        }

        public ObservableCollection<FilterItem> EnumSource {
            get => _EnumSource;
            set {
                _EnumSource = value;
                this.ListBox_Enum.ItemsSource = _EnumSource;
            }
        }

        /// <summary>
        /// Returns exactly two items, minimum first and maximum second. An empty Min box becomes 0
        /// and an empty Max box becomes positive infinity, so leaving both blank yields the range 0
        /// to infinity.
        /// </summary>
        public List<FilterItem> GetSelectedList()
        {
            List<FilterItem> filterItems = new List<FilterItem>();

            double maxPrice = 0;
            double minPrice = 0;
            if (string.IsNullOrEmpty(Price_Max.Text))
            {
                maxPrice = Double.PositiveInfinity;
            }
            else
            {
                maxPrice = Price_Max.Text.ToDouble();
            }
            if (string.IsNullOrEmpty(this.Price_Min.Text))
            {
                minPrice = 0;
            }
            else
            {
                minPrice = Price_Min.Text.ToDouble();
            }

            filterItems.Add(new FilterItem() { Value = minPrice, Text = minPrice.ToString() });
            filterItems.Add(new FilterItem() { Value = maxPrice, Text = maxPrice.ToString() });
            return filterItems;
        }

    }
}
