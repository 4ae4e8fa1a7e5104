/*
 * Hosts a filter bar with three fixed condition elements (template, text and header) and
 * FilterLabel chips added at run time. Setting a context property reveals its element and the
 * whole control. Closing an element first forwards the close to the matching public event and then
 * collapses that element. Chips are built from the last entry of the static HeaderList and
 * inserted at the front of MyWrapPanel, where later updates look them up by column. The control
 * starts collapsed and hides itself on a border click only once every fixed element is collapsed
 * and HeaderList is empty.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace Privonex.ExtensionKeyword.Client.ExControls.Filter
{
    /// <summary>
    /// Interaction logic for FilterControl.xaml
    /// </summary>
    public partial class FilterControl : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Static, so all FilterControl instances share one list; InitNewFilterLabel reads from it,
        /// and the border-click handler needs it to be empty before it hides the control.
        /// </summary>
        public static List<FilterLabel> HeaderList = new List<FilterLabel>();
        /// <summary>
        /// Also static, and set to the panel of whichever instance last added a chip.
        /// </summary>
        public static WrapPanel MainWrapPanel { get; set; }

        public event RoutedEventHandler FilterTemplateCloseEvent;
        public event RoutedEventHandler FilterHeaderCloseEvent;
        public event RoutedEventHandler FilterClearEvent;
        public event RoutedEventHandler FilterTextCloseEvent;

        public FilterControl()
        {
            InitializeComponent();
            FilterTemplate.ConditionCloseEvent += FilterTemplate_ConditionCloseEvent;
            FilterText.ConditionCloseEvent += FilterText_ConditionCloseEvent;
            // Everything starts hidden, and assigning a context is what makes an element and the
            // control visible.
            FilterTemplate.Visibility = Visibility.Collapsed;
            FilterText.Visibility = Visibility.Collapsed;
            FilterHeader.Visibility = Visibility.Collapsed;
            FilterClear.Visibility = Visibility.Collapsed;
            this.Visibility = Visibility.Collapsed;
        }
        public void InitNewFilterLabel()
        {
            // Index of the newest header entry; an empty HeaderList gives -1 and the indexer
            // throws, so an entry must be added before this is called.
            var data = HeaderList.Count-1;
            FilterLabel filterLabel = new FilterLabel();
            filterLabel.VerticalAlignment = VerticalAlignment.Center;
            filterLabel.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#e5effe"));
            filterLabel.ConditionCloseEvent += FilterHeader_ConditionCloseEvent;
            filterLabel.Margin = new Thickness(0, 0, 15, 0);
            // The column name doubles as the header text. The header is set before the context,
            // and the context setter redraws the text, so column Name with context abc reads
            // "Name: abc". An empty context leaves the chip collapsed.
            filterLabel.FilterHeader = HeaderList[data].FilterColumn;
            filterLabel.FilterColumn = HeaderList[data].FilterColumn;
            filterLabel.FilterContext = HeaderList[data].FilterContext;
            filterLabel.Visibility = Visibility.Visible;
            // Index 0 places the newest chip first in the wrap order.
            MyWrapPanel.Children.Insert(0, filterLabel);
            MainWrapPanel = MyWrapPanel;
        }

        public void UpdateFilterLabel(FilterLabel label ,string context, string collum)
        {
            // Every child is cast to FilterLabel, so the panel must hold only chips or the cast
            // throws. Only the first chip whose column equals label's column is changed.
            for (int i = 0; i < MyWrapPanel.Children.Count; i++)
            { 
                var filterta = (FilterLabel)MyWrapPanel.Children[i];
                if (label.FilterColumn.Equals(filterta.FilterColumn))
                {
                    var filterLabel = (FilterLabel)MyWrapPanel.Children[i];
                    // The column is replaced before the context, and FilterHeader is not touched,
                    // so the redrawn text keeps the old header prefix.
                    filterLabel.FilterColumn = collum;
                    filterLabel.FilterContext = context;
                    return;
                }
            }
        }
        

        public string FilterTemplateContext
        {
            get
            {
                return FilterTemplate.FilterContext;

            }
            set
            {
                // Assigning a context also reveals the whole control, even if it had been
                // collapsed.
                FilterTemplate.FilterContext = value;
                FilterTemplate.Visibility = Visibility.Visible;
                this.Visibility = Visibility.Visible;
            }
        }

        public string FilterHeaderContext
        {
            get
            {
                return FilterHeader.FilterContext;

            }
            set
            {
                FilterHeader.FilterContext = value;
                FilterHeader.Visibility = Visibility.Visible;
                this.Visibility = Visibility.Visible;
            }
        }

        public string FilterTextContext
        {
            get
            {
                return FilterText.FilterContext;

            }
            set
            {
                FilterText.FilterContext = value;
                FilterText.Visibility = Visibility.Visible;
                this.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// The header setters only pass text through and do not change visibility.
        /// </summary>
        public string FilterTemplateHeader
        {
            get
            {
                return FilterTemplate.FilterHeader;
            }
            set
            {
                FilterTemplate.FilterHeader = value;
            }
        }
        public string FilterHeaderHeader
        {
            get
            {
                return FilterHeader.FilterHeader;
            }
            set
            {
                FilterHeader.FilterHeader = value;
            }
        }

        public string FilterTextHeader
        {
            get
            {
                return FilterText.FilterHeader;
            }
            set
            {
                FilterText.FilterHeader = value;
            }
        }


        /// <summary>
        /// These pass-throughs affect only the sub-element and never the control's own visibility.
        /// </summary>
        public Visibility FilterTemplateVisibility
        {
            get
            {
                return FilterTemplate.Visibility;
            }
            set
            {
                FilterTemplate.Visibility = value;
            }
        }

        public Visibility FilterHeaderVisibility
        {
            get
            {
                return FilterHeader.Visibility;
            }
            set
            {
                FilterHeader.Visibility = value;
            }
        }

        public Visibility FilterTextVisibility
        {
            get
            {
                return FilterText.Visibility;
            }
            set
            {
                FilterText.Visibility = value;
            }
        }

        bool isExact = false;
        /// <summary>
        /// Setting this rewrites FilterText's header with one of two fixed captions: true selects
        /// the first and false the second.
        /// </summary>
        public bool IsExact
        {
            get
            {
                return isExact;
            }
            set
            {
                isExact = value;
                if (value == true)
                {
                    FilterText.FilterHeader = "排除";
                }
                else
                {
                    FilterText.FilterHeader = "包含";
                }
            }
        }


        private void FilterTemplate_ConditionCloseEvent(object sender, RoutedEventArgs e)
        {
            if (this.FilterTemplateCloseEvent != null)
                this.FilterTemplateCloseEvent(sender, e);
            FilterTemplate.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Also wired to every chip made by InitNewFilterLabel, so closing any chip collapses the
        /// fixed FilterHeader element too. The chip stays in HeaderList.
        /// </summary>
        private void FilterHeader_ConditionCloseEvent(object sender, RoutedEventArgs e)
        {
            if (this.FilterHeaderCloseEvent != null)
                this.FilterHeaderCloseEvent(sender, e);
            FilterHeader.Visibility = Visibility.Collapsed;
        }

        private void FilterText_ConditionCloseEvent(object sender, RoutedEventArgs e)
        {
            if (this.FilterTextCloseEvent != null)
                this.FilterTextCloseEvent(sender, e);
            FilterText.Visibility = Visibility.Collapsed;
        }

        private void Border_MainBorderClickTemplate(object d, RoutedEventArgs e)
        {
            // FilterClear's visibility is not checked, and any HeaderList entry keeps the control
            // shown.
            if(FilterTemplate.Visibility == Visibility.Collapsed && FilterText.Visibility == Visibility.Collapsed && FilterHeader.Visibility ==Visibility.Collapsed && HeaderList.Count ==0)
            {
                this.Visibility = Visibility.Collapsed;
            }
        }

        private void FilterClear_Click(object d, RoutedEventArgs e)
        {
            // Subscribers are told first. The control itself stays visible, and HeaderList and the
            // chips are left as they are.
            if (this.FilterClearEvent != null)
                this.FilterClearEvent(d, e);
            FilterClear.Visibility = Visibility.Collapsed;
            FilterTemplate.Visibility = Visibility.Collapsed;
            FilterText.Visibility = Visibility.Collapsed;
            FilterHeader.Visibility = Visibility.Collapsed;
        }
    }
}
