/*
 * A removable filter chip that shows its header and context as "header: context" in
 * ConditionLabel, with the two joined as the tooltip. The context setter controls visibility: a
 * non-empty context shows the chip, and an empty or null one collapses it. The header setter
 * redraws only while the chip is visible. The close button collapses the chip and raises
 * ConditionCloseEvent with the chip as sender.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Privonex.ExtensionKeyword.Client.ExControls.Filter
{
    /// <summary>
    /// Interaction logic for FilterLabel.xaml
    /// </summary>
    public partial class FilterLabel : System.Windows.Controls.UserControl
    {
        public FilterLabel()
        {
            // Fields start empty so the getters return empty strings rather than null before any
            // assignment.
            fieldHeader = "";
            filterContext = "";
            filterColumn = "";
            InitializeComponent();
        }
        public event RoutedEventHandler ConditionCloseEvent;
        private string fieldHeader;
        private string filterContext;
        private string filterColumn;
        private FilterType filterType;

        public string FilterHeader
        {
            set
            {
                fieldHeader = value;
                // A collapsed chip keeps the new header and shows it the next time a non-empty
                // context is set.
                if (this.Visibility == Visibility.Visible)
                {
                    ConditionLabel.Inlines.Clear();
                    ConditionLabel.Inlines.Add(new Run(
                    fieldHeader + ": "));
                    ConditionLabel.Inlines.Add(new Run(filterContext));
                    // There is no separator, so header Name and context abc give the tooltip
                    // "Nameabc".
                    ConditionLabel.ToolTip = fieldHeader + filterContext;
                }
            }
            get { return fieldHeader; }
        }

        public string FilterContext
        {
            get
            {
                return filterContext;
            }
            set
            {
                filterContext = value;
                // The text is cleared in every case, but on an empty context the tooltip keeps its
                // earlier value.
                ConditionLabel.Inlines.Clear();
                if (!string.IsNullOrEmpty(filterContext))
                {
                    ConditionLabel.Inlines.Add(new Run(
                    fieldHeader + ": "));
                    ConditionLabel.Inlines.Add(new Run(filterContext));
                    ConditionLabel.ToolTip = fieldHeader + filterContext;
                    this.Visibility = Visibility.Visible;
                }
                else
                    this.Visibility = Visibility.Collapsed;
            }
        }

        public string FilterColumn
        {
            get { return filterColumn; }
            set { filterColumn = value; }
        }

        /// <summary>
        /// Only stored and returned; no display logic here depends on it.
        /// </summary>
        public FilterType Type
        {
            get { return filterType; }
            set { filterType = value; }
        }

        private void ConditionClose_Click(object d, RoutedEventArgs e)
        {
            // The chip is collapsed before the event is raised, so handlers see it already hidden;
            // the chip, not the button, is passed as the sender.
            this.Visibility = Visibility.Collapsed;
            if (this.ConditionCloseEvent != null)
                this.ConditionCloseEvent(this, e);
        }
    }
}
