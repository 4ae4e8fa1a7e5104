/*
 * A checkable list control: EnumFilter shows a collection of FilterItem rows in ListBox_Enum and
 * returns the rows whose Check flag is set. FilterItem raises PropertyChanged for Check, Collum,
 * Id, Text and Value so bound rows refresh. FilterSign is stored without notification. The list is
 * bound both when the control loads and whenever EnumSource is replaced, so a collection assigned
 * before or after display is shown.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Controls;

namespace Privonex.ExtensionKeyword.Client.ExControls.Filter
{
    /// <summary>
    /// EnumFilter.xaml 的交互逻辑
    /// </summary>
    public partial class EnumFilter : UserControl
    {

        public EnumFilter()

        {

            InitializeComponent();

            // Starts with an empty collection so GetSelectedList can enumerate before any source
            // is assigned.
            EnumSourceList = new ObservableCollection<FilterItem>();

            // Binding again on Loaded shows whatever collection EnumSource holds by the time the
            // control is displayed.
            this.Loaded += EnumFilter_Loaded;

        }



        private ObservableCollection<FilterItem> EnumSourceList;



        private void EnumFilter_Loaded(object sender, System.Windows.RoutedEventArgs e)

        {



            ListBox_Enum.ItemsSource = EnumSourceList;

        }



        public ObservableCollection<FilterItem> EnumSource

        {

            get

            {

                return EnumSourceList;

            }

            // Rebinding on set lets callers swap the whole collection at any time; changes inside
            // the same collection reach the list through ObservableCollection notifications.
            set

            {

                EnumSourceList = value;

                ListBox_Enum.ItemsSource = EnumSourceList;

            }

        }



        /// <summary>
        /// Walks the current source in order and returns a new list of checked items. For example,
        /// A (checked), B and C (checked) give [A, C]; with nothing checked the list is empty.
        /// </summary>
        public List<FilterItem> GetSelectedList()

        {

            List<FilterItem> selectlist = new List<FilterItem>();

            foreach(FilterItem item in EnumSourceList)

            {

                if(item.Check)

                {

                    selectlist.Add(item);

                }

            }

            return selectlist;

        }

    }



    public class FilterItem : INotifyPropertyChanged

    {



        public event PropertyChangedEventHandler PropertyChanged;



        bool _Check;



        /// <summary>

        /// 是否被过滤选中

        /// </summary>

        public bool Check

        {

            get => _Check;

            set

            {

                _Check = value;

                OnPropertyChanged("Check");

            }

        }



        string _Collum;

        /// <summary>

        /// 列名

        /// </summary>

        public string Collum

        {

            get => _Collum;

            set

            {

                _Collum = value;

                OnPropertyChanged("Collum");

            }

        }





        long _Id;

        /// <summary>

        /// 项ID

        /// </summary>

        public long Id

        {

            get => _Id;

            set

            {

                _Id = value;

                OnPropertyChanged("Id");

            }

        }



        string _Text;

        /// <summary>

        /// 项显示的文字

        /// </summary>

        public string Text

        {

            get => _Text;

            set

            {

                _Text = value;

                OnPropertyChanged("Text");

            }

        }



        object _Value;

        /// <summary>

        /// 项的值

        /// </summary>

        public object Value

        {

            get => _Value;

            set

            {

                _Value = value;

                OnPropertyChanged("Value");

            }

        }



        /// <summary>
        /// The FilterSign setter raises no PropertyChanged, so a bound view does not refresh when
        /// only the sign changes.
        /// </summary>
        FilterSign _Filter;

        /// <summary>

        /// 过滤符号

        /// </summary>

        public FilterSign FilterSign { get => _Filter; set => _Filter = value; }



        /// <summary>
        /// Raises the event only when there are subscribers. The names passed are literal strings
        /// matching the property names, so renaming a property means changing its string too.
        /// </summary>
        protected void OnPropertyChanged(string name)

        {

            if (PropertyChanged != null)

            {

                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));

            }

        }

    }

}
