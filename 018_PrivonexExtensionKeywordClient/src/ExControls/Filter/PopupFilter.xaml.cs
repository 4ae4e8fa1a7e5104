/*
 * Shows one of three filter editors in a popup anchored to a toggle button and reports the user's
 * choice through Sure_Delegate. Popup records the column, display name and filter kind, then
 * builds a fresh editor filled from FilterItemSource and FilterSignSource. It wires that editor's
 * Cancel and Sure buttons and opens the popup, and the button stays checked until the popup
 * closes. On Sure, the stored kind picks which editor's selection is read, so FilterItemSource and
 * FilterSignSource must be set before Popup is called.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace Privonex.ExtensionKeyword.Client.ExControls.Filter
{




    public class PopupFilter

    {

        /// <summary>
        /// Called on Sure with the column name, sign, selected items, filter kind and display name;
        /// while it is null, Sure only closes the popup.
        /// </summary>
        public FilterDelegate Sure_Delegate;

        string CurrentColumName;



        EnumFilter m_EnumFilter;

        TextFilter m_TextFilter;

        EnumDigitFilter m_EnumDigitFilter;

        string DisplayName;

        SdtPopup Popup_Filter;



        FilterEnum currentfilter;



        public FilterEnum Filter_Current_Enum

        {

            get => currentfilter;

            set => currentfilter = value;

        }



        public PopupFilter()

        {

            Popup_Filter = new SdtPopup();

            // With StaysOpen false, a click outside closes the popup, which raises Closed and
            // unchecks the anchoring button.
            Popup_Filter.StaysOpen = false;

            Popup_Filter.Closed += Popup_Filter_Closed;

        }



        ObservableCollection<FilterItem> _FilterItemSource;

        public ObservableCollection<FilterItem> FilterItemSource

        {

            get
            {
                return _FilterItemSource;
            }
            set
            {
                _FilterItemSource = value;
            }

        }



        ObservableCollection<FilterItem> _FilterSignSource;

        public ObservableCollection<FilterItem> FilterSignSource

        {

            get
            {
                return _FilterSignSource;
            }
            set
            {
                _FilterSignSource = value;
            }

        }



        List<string> _FilterStr_List;

        public List<string> FilterStr_List

        {

            get
            {
                return _FilterStr_List;
            }
            set
            {
                _FilterStr_List = value;
            }

        }



        /// <summary>
        /// Each call creates a new editor of the chosen kind and replaces the popup's child, so
        /// unconfirmed edits from an earlier opening are discarded and Filter_Sure_Click reads the
        /// new instance.
        /// </summary>
        public void Popup(string ColumnName, String DispalyName, System.Windows.Controls.Primitives.ToggleButton Btn, FilterEnum FEnum, int DecimalDigits = 2)

        {

            Filter_Current_Enum = FEnum;

            CurrentColumName = ColumnName;

            this.DisplayName = DispalyName;

            Popup_Filter.StaysOpen = false;

            Btn.IsChecked = true;

            Popup_Filter.PlacementTarget = Btn;

            Popup_Filter.Placement = System.Windows.Controls.Primitives.PlacementMode.Right;

            // Places the popup to the right of the button and 60 units higher than its top edge.
            Popup_Filter.VerticalOffset = -60;

            Popup_Filter.HorizontalOffset = 0;



            switch (FEnum)

            {

                case FilterEnum.EnumFilter:

                    m_EnumFilter = new EnumFilter();
                    m_EnumFilter.Background = new SolidColorBrush(Colors.White);

                    m_EnumFilter.EnumSource = FilterItemSource;

                    m_EnumFilter.Label_Title.Content = DisplayName;

                    m_EnumFilter.Button_Cancel.Click += new RoutedEventHandler(Filter_Cancel_Click);

                    m_EnumFilter.Button_Sure.Click += new RoutedEventHandler(Filter_Sure_Click);

                    Popup_Filter.Child = m_EnumFilter;

                    break;

                case FilterEnum.EnumDigitFilter:

                    m_EnumDigitFilter = new EnumDigitFilter();
                    // Min and max are prefilled only when exactly two items exist: the first is
                    // the minimum and the second the maximum. Otherwise the boxes keep whatever
                    // the new editor starts with.
                    if (FilterItemSource != null && FilterItemSource.Count == 2)
                    {
                        m_EnumDigitFilter.Price_Min.Text = FilterItemSource[0].Value.ToString();
                        m_EnumDigitFilter.Price_Max.Text = FilterItemSource[1].Value.ToString();
                    }
                    m_EnumDigitFilter.Background = new SolidColorBrush(Colors.White);

                    // The digit editor lists its sign choices from FilterSignSource, not from
                    // FilterItemSource.
                    m_EnumDigitFilter.EnumSource = FilterSignSource;

                    m_EnumDigitFilter.Label_Title.Content = DisplayName;

                    m_EnumDigitFilter.Button_Cancel.Click += new RoutedEventHandler(Filter_Cancel_Click);

                    m_EnumDigitFilter.Button_Sure.Click += new RoutedEventHandler(Filter_Sure_Click);

                    Popup_Filter.Child = m_EnumDigitFilter;

                    break;



                case FilterEnum.TextFilter:

                    m_TextFilter = new TextFilter();

                    if (FilterItemSource != null && FilterItemSource.Count > 0)

                    {

                        foreach (FilterItem item in FilterItemSource)

                        {

                            // Each earlier filter text goes on its own line, so items "a" and "b"
                            // give "a", newline, "b", newline, including a trailing line break.
                            m_TextFilter.TextBox_Filter.Text += item.Text + Environment.NewLine;

                        }

                    }

                    ObservableCollection<FilterSign> signList = new ObservableCollection<FilterSign>();

                    // index keeps the position of the first checked sign, and i counts every sign
                    // so index matches its place in signList. For signs [X, Y checked, Z checked],
                    // index ends at 1.
                    int index = -1, i = 0;

                    // The text branch enumerates FilterSignSource directly, so that collection
                    // must be set for this filter kind.
                    foreach (FilterItem item in FilterSignSource)

                    {

                        if (item.Check && index == -1)

                        {

                            index = i;

                        }



                        signList.Add(item.FilterSign);

                        i++;

                    }



                    m_TextFilter.SignSource = signList;



                    // When no sign is checked, the first entry in the combo box is selected.
                    if (index >= 0)

                    {

                        m_TextFilter.ComboBox_Filter.SelectedIndex = index;

                    }

                    else

                    {

                        m_TextFilter.ComboBox_Filter.SelectedIndex = 0;

                    }

                    m_TextFilter.Label_Title.Content = DisplayName;

                    m_TextFilter.Button_Cancel.Click += new RoutedEventHandler(Filter_Cancel_Click);

                    m_TextFilter.Button_Sure.Click += new RoutedEventHandler(Filter_Sure_Click);

                    Popup_Filter.Child = m_TextFilter;

                    break;



            }



            // Opening after Child is set shows the editor just built; a kind matching no case
            // leaves the previous child in place.
            Popup_Filter.IsOpen = true;

        }



        /// <summary>
        /// The cast expects the placement target to be the ToggleButton that Popup assigned.
        /// </summary>
        private void Popup_Filter_Closed(object sender, System.EventArgs e)

        {

            ((ToggleButton)Popup_Filter.PlacementTarget).IsChecked = false;

        }



        private void Filter_Cancel_Click(object sender, System.EventArgs e)

        {

            if (Popup_Filter != null)

            {

                Popup_Filter.IsOpen = false;

            }

        }



        private void Filter_Sure_Click(object sender, System.EventArgs e)

        {

            // sign starts as Contain and the branches below only set it to Contain, so the
            // delegate receives Contain for every filter kind.
            FilterSign sign = FilterSign.Contain;
            List<FilterItem> values = new List<FilterItem>();



            if (Popup_Filter != null)

            {

                Popup_Filter.IsOpen = false;

            }
            if (Sure_Delegate != null)
            {


                switch (Filter_Current_Enum)

                {

                    case FilterEnum.EnumFilter:

                        // Relies on Popup having created m_EnumFilter for this filter kind.
                        values = m_EnumFilter.GetSelectedList();
                        sign = FilterSign.Contain;

                        break;

                    case FilterEnum.TextFilter:
                        if (m_TextFilter != null)
                        {
                            // If the text editor was never built, values stays the empty list
                            // created above.
                            values = m_TextFilter.GetFilterString();
                        }
                        break;

                    case FilterEnum.EnumDigitFilter:
                        if (m_EnumDigitFilter != null)
                        {
                            values = m_EnumDigitFilter.GetSelectedList();
                        }
                        break;
                }

                Sure_Delegate(CurrentColumName, sign, values, Filter_Current_Enum, this.DisplayName);
            }
        }



        /// <summary>
        /// Walks up the visual tree from the button, one parent at a time, until it reaches a
        /// DataGridColumnHeader, and returns that header.
        /// </summary>
        private DataGridColumnHeader PlacementTarget(ToggleButton btn)

        {

            DependencyObject target = btn;

            while (target.GetType() != typeof(DataGridColumnHeader))

            {

                target = VisualTreeHelper.GetParent(target);

            }

            return target as DataGridColumnHeader;

        }



    }

}
