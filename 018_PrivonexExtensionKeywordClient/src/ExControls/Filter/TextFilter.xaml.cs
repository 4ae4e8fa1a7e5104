/*
 * A user control that turns a text box of words into filter items, all sharing the sign picked in
 * a combo box. The combo box is bound to the sign collection on Loaded and again whenever
 * SignSource is replaced. GetFilterString reads the words and the current sign together.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Privonex.ExtensionKeyword.Client.ExControls.Filter
{
    /// <summary>
    /// TextFilter.xaml 的交互逻辑
    /// </summary>
    public partial class TextFilter : UserControl
    {
        ObservableCollection<FilterSign> _SignCollection;
        public TextFilter()
        {
            InitializeComponent();
            _SignCollection = new ObservableCollection<FilterSign>();
            this.Loaded += PriceRangeFilter_Loaded;
        }

        private void PriceRangeFilter_Loaded(object sender, RoutedEventArgs e)
        {
            this.ComboBox_Filter.ItemsSource = _SignCollection;
        }

        public ObservableCollection<FilterSign> SignSource {
            get => _SignCollection;
            set {
                _SignCollection = value;
                this.ComboBox_Filter.ItemsSource = _SignCollection;
            }
        }

        /// <summary>
        /// Words are split only on the full-width comma, and empty pieces are dropped. For example,
        /// "a，，b" yields two items, "a" and "b", each carrying the same sign from GetFilterSign.
        /// </summary>
        public List<FilterItem> GetFilterString()
        {
            List<FilterItem> filterItems = new List<FilterItem>();

            string[] words = TextBox_Filter.Text.Split(new string[] { "，" }, StringSplitOptions.RemoveEmptyEntries);

            FilterSign sign = GetFilterSign();

            for (int i = 0; i < words.Length; i++)
            {
                if (!string.IsNullOrEmpty(words[i]))
                {
                    filterItems.Add(new FilterItem() { Value = words[i], Text = words[i], FilterSign = sign });
                }
            }
            return filterItems;
        }

        /// <summary>
        /// Reads the selection at call time, so GetFilterString picks up whatever sign is chosen
        /// when it runs.
        /// </summary>
        public FilterSign GetFilterSign()
        {
            return (FilterSign)this.ComboBox_Filter.SelectedItem;
        }
    }
}
