/*
 * Shows a search box's saved history as a clickable list and keeps it in step with the linked
 * SearchTextBox. On load it reads the words stored under Unique into m_records, which backs the
 * ListBox, and caps them at SessionState.MaxRecords. Clicking a word hands it to
 * SearchControl.SearchFor and closes PopupControl. The delete and clear buttons change the local
 * list first, then ask SearchControl to update and persist its own copy. AdjustLayout runs after
 * each of these load, delete and clear changes, so either the list or the empty-history tip shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Collections.ObjectModel;
using App.Warnings;
using AppLogging;
using ClientSession;

namespace Privonex.AccountWarning.Client.CustomControl.SearchHistory {
    /// <summary>
    /// SearchHistoryPanel.xaml 的交互逻辑
    /// </summary>
    public partial class SearchHistoryPanel : UserControl {
        /// <summary>
        /// 唯一标识  筛选页面中多个查询框 需要区分不同的历史
        /// </summary>
        public static readonly DependencyProperty UniqueProperty = DependencyProperty.Register("Unique", typeof(String), typeof(SearchHistoryPanel), new PropertyMetadata(null));

        /// <summary>
        /// Key under which WarningIniStore keeps the words; when it is null or empty the panel
        /// loads nothing and shows only the tip.
        /// </summary>
        public String Unique {
            get { return (String)GetValue(UniqueProperty); }
            set { SetValue(UniqueProperty, value); }
        }

        /// <summary>
        /// 记录
        /// </summary>
        private ObservableCollection<SearchRecordItem> m_records;

        /// <summary>
        /// 对弹窗控件的强引用
        /// </summary>
        public static readonly DependencyProperty PopupControlProperty = DependencyProperty.Register("PopupControl", typeof(Popup), typeof(SearchHistoryPanel), new PropertyMetadata(null));

        /// <summary>
        /// Popup hosting this panel, set by the owner; clicking a record closes it when it is open.
        /// </summary>
        public Popup PopupControl {
            get { return (Popup)GetValue(PopupControlProperty); }
            set { SetValue(PopupControlProperty, value); }
        }

        /// <summary>
        /// 对SearchTextBox控件的强引用
        /// </summary>
        public static readonly DependencyProperty SearchControlProperty = DependencyProperty.Register("SearchControl", typeof(SearchTextBox), typeof(SearchHistoryPanel), new PropertyMetadata(null));

        /// <summary>
        /// Text box that runs searches and owns the stored list; while it is null, clicks and
        /// deletes change only the panel's own list.
        /// </summary>
        public SearchTextBox SearchControl {
            get { return (SearchTextBox)GetValue(SearchControlProperty); }
            set { SetValue(SearchControlProperty, value); }
        }

        /// <summary>
        /// The collection is created before InitializeComponent so m_records is never null in later
        /// handlers, though it only becomes the ItemsSource on Loaded.
        /// </summary>
        public SearchHistoryPanel() {
            m_records = new ObservableCollection<SearchRecordItem>();
            InitializeComponent();
            this.Loaded += SearchHistoryPanel_Loaded;
        }

        /// <summary>
        /// Loaded can fire more than once, for example each time the popup content is shown again,
        /// so the list is re-read from the store each time.
        /// </summary>
        void SearchHistoryPanel_Loaded(object sender, RoutedEventArgs e) {
            try {
                ListBox_Record.ItemsSource = m_records;
                if (!String.IsNullOrEmpty(Unique)) {
                    List<string> words = WarningIniStore.LoadSearchRecords(Unique);
                    // An empty or missing stored list leaves the current items untouched instead
                    // of clearing them.
                    if ((words != null) && (words.Count > 0)) {
                        m_records.Clear();
                        foreach (var word in words) {
                            // Skips empty words and stops adding once MaxRecords items are held,
                            // so a longer stored list is cut down to its first MaxRecords words.
                            if (!String.IsNullOrEmpty(word) && (m_records.Count < SessionState.MaxRecords)) {
                                SearchRecordItem item = new SearchRecordItem() { Word = word };
                                m_records.Add(item);
                            }
                        }
                    }

                }
                // Runs even when no Unique is set, so an empty panel shows the tip.
                AdjustLayout();
            }
            catch (System.Exception ex) {
                AppLog.Log.Print.Error("SearchHistoryPanel Initialized Error!", ex);
            }
        }

        /// <summary>
        /// Each record's Border is expected to carry its SearchRecordItem in Tag; any other sender
        /// or Tag is ignored.
        /// </summary>
        private void Border_MouseDown(object sender, MouseButtonEventArgs e) {
            try {
                Border border = sender as Border;
                if ((border == null) || (border.Tag == null)) {
                    return;
                }
                SearchRecordItem searchRecord = border.Tag as SearchRecordItem;
                if (searchRecord == null) {
                    return;
                }
                //设置搜索框
                if (SearchControl != null) {
                    // SearchFor sets the box's text and runs the search at once.
                    SearchControl.SearchFor(searchRecord.Word);
                }
                //关闭预览
                if ((PopupControl != null) && PopupControl.IsOpen) {
                    // Closing the popup after picking a word hides the history once the search has
                    // run.
                    PopupControl.IsOpen = false;
                }
            }
            catch (System.Exception ex) {
                AppLog.Log.Print.Error("SearchHistoryPanel Border_MouseDown Error!", ex);
            }
        }

        /// <summary>
        /// The close button's Tag identifies the record to delete, just as the Border's Tag does
        /// for clicks.
        /// </summary>
        private void Button_Close_Click(object sender, RoutedEventArgs e) {
            try {
                var button = sender as CloseButton;
                if ((button == null) || (button.Tag == null)) {
                    return;
                }
                SearchRecordItem searchRecord = button.Tag as SearchRecordItem;
                if (searchRecord == null) {
                    return;
                }
                //从列表和字典移除
                m_records.Remove(searchRecord);
                // Updated right after removal so that deleting the last item swaps the list for
                // the tip.
                AdjustLayout();

                //更新缓存
                if (SearchControl != null) {
                    // The text box matches by word, removes it from its own list and writes the
                    // shortened list back to the store.
                    SearchControl.RemoveRecord(searchRecord.Word);
                }
            }
            catch (System.Exception ex) {
                AppLog.Log.Print.Error("SearchHistoryPanel Button_Close_Click Error!", ex);
            }
        }

        /// <summary>
        /// Clears both the shown list and, through SearchControl, the stored history for this
        /// Unique.
        /// </summary>
        private void Button_Clear_Click(object sender, RoutedEventArgs e) {
            try {
                //清空列表和字典
                m_records.Clear();
                AdjustLayout();

                //更新缓存
                if (SearchControl != null) {
                    SearchControl.ClearRecords();
                }
            }
            catch (System.Exception ex) {
                AppLog.Log.Print.Error("SearchHistoryPanel Button_Clear_Click Error!", ex);
            }
        }

        /// <summary>
        /// 对内容区域较少的情况做针对处理
        /// </summary>
        private void AdjustLayout() {
            // With no records the record grid is collapsed and the tip label shown; otherwise the
            // reverse.
            try {
                if ((m_records == null) || (m_records.Count == 0)) {
                    Grid_Record.Visibility = Visibility.Collapsed;
                    Label_Tip.Visibility = Visibility.Visible;
                }
                else {
                    Grid_Record.Visibility = Visibility.Visible;
                    Label_Tip.Visibility = Visibility.Collapsed;
                }
            }
            catch (System.Exception ex) {
                AppLog.Log.Print.Error("SearchHistoryPanel AdjustLayout Error!", ex);
            }

        }

        /// <summary>
        /// Finds the record to delete through the TextBlock that sits in the same Grid as the
        /// clicked image, and uses that TextBlock's text as the word.
        /// </summary>
        public void Image_MouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
            try {
                Image img = (Image)sender;
                SearchRecordItem temp = new SearchRecordItem();
                // For each TextBlock sibling, the stored word is removed first, then the last
                // record whose Word equals its text is picked.
                foreach (UIElement el in (((Grid)img.Parent).Children)) {
                    if (el is TextBlock) {
                        TextBlock tBlock = (TextBlock)el;
                        SearchControl.RemoveRecord(tBlock.Text);
                        foreach (SearchRecordItem record in m_records) {
                            if (tBlock.Text.Equals(record.Word)) {
                                temp = record;
                            }
                        }
                    }
                }
                // If nothing matched, temp is a fresh item that is not in the list, so Remove
                // changes nothing; Handled stops the click from also reaching the record's Border.
                m_records.Remove(temp);
                e.Handled = true;
            }
            catch (System.Exception ex) {
                AppLog.Log.Print.Error("Image_MouseLeftButtonDown Error!", ex);
            }

        }


    }
}
