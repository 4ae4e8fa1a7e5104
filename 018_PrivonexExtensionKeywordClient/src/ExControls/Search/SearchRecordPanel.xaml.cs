/*
 * Shows the saved search history for the key in Unique as a clickable list inside a popup and
 * keeps it in step with a linked SearchTextBox. On Loaded, the panel fills its own observable
 * collection from AppSystemConfig, capped at MaxHistory. Clicking an entry pushes its word into
 * SearchControl through Set_Text_Search and closes PopupControl. Deleting one entry or clearing
 * all changes the local collection first, then calls SearchControl's Recode_Remove or
 * Recode_Clear, which persist the change. The panel's list and the text box's buffer are separate
 * copies, so the panel only picks up new searches the next time it loads.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Privonex.ExtensionKeyword.Client.ExControls.Controls;
using Privonex.ExtensionKeyword.Common;

namespace Privonex.ExtensionKeyword.Client.ExControls.Search
{
    #region 搜索记录显示列表项

    /// <summary>
    /// 搜索记录显示列表项
    /// </summary>
    public class SearchRecordItem : INotifyPropertyChanged
    {
        #region 变量

        /// <summary>
        /// Backing field for Word; a null or empty value is never put here by the panel, because
        /// the loader skips such entries.
        /// </summary>
        private string word;

        #endregion

        #region 事件

        /// <summary>
        /// 属性改变事件
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region 属性

        /// <summary>
        /// 搜索内容
        /// </summary>
        public string Word
        {
            get => word;
            set
            {
                word = value;
                // Raising the change notification is what lets a bound template in the list
                // refresh its text when Word is reassigned.
                NotifyPropertyChanged("Word");
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 通知属性已改变
        /// </summary>
        /// <param name="info">属性名称</param>
        public void NotifyPropertyChanged(string info)
        {
            // The null-conditional invoke means setting Word before any binding has subscribed is
            // harmless.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
        }

        #endregion
    }

    #endregion

    #region 搜索记录显示面板

    /// <summary>
    /// 搜索记录显示面板
    /// </summary>
    public partial class SearchRecordPanel : UserControl
    {
        #region 静态属性

        /// <summary>
        /// 用户记录列表标题属性
        /// </summary>
        public static readonly DependencyProperty UniqueProperty = DependencyProperty.Register("Unique", typeof(string), typeof(SearchRecordPanel), new PropertyMetadata(null));
        /// <summary>
        /// 弹出控件属性
        /// </summary>
        public static readonly DependencyProperty PopupControlProperty = DependencyProperty.Register("PopupControl", typeof(Popup), typeof(SearchRecordPanel), new PropertyMetadata(null));
        /// <summary>
        /// 搜索输入框控件属性
        /// </summary>
        public static readonly DependencyProperty SearchControlProperty = DependencyProperty.Register("SearchControl", typeof(SearchTextBox), typeof(SearchRecordPanel), new PropertyMetadata(null));

        #endregion

        #region 变量

        /// <summary>
        /// Created in the constructor and only ever cleared or edited in place, so the ListBox
        /// stays bound to this same instance.
        /// </summary>
        private ObservableCollection<SearchRecordItem> searchRecords;

        #endregion

        #region 属性

        /// <summary>
        /// 用户记录列表标题
        /// </summary>
        public string Unique
        {
            get => (string)GetValue(UniqueProperty);
            set => SetValue(UniqueProperty, value);
        }

        /// <summary>
        /// 弹出控件
        /// </summary>
        public Popup PopupControl
        {
            get => (Popup)GetValue(PopupControlProperty);
            set => SetValue(PopupControlProperty, value);
        }

        /// <summary>
        /// 搜索输入框控件
        /// </summary>
        public SearchTextBox SearchControl
        {
            get => (SearchTextBox)GetValue(SearchControlProperty);
            set { SetValue(SearchControlProperty, value); }
        }

        #endregion

        #region 初始化

        /// <summary>
        /// 初始化搜索记录显示面板
        /// </summary>
        public SearchRecordPanel()
        {
            // Allocated before InitializeComponent so that the collection exists before any
            // XAML-wired handler can run.
            searchRecords = new ObservableCollection<SearchRecordItem>();
            InitializeComponent();
            // Loading waits for Loaded because Unique is normally set from XAML, and it has no
            // value yet while the constructor runs.
            Loaded += ExDataFiltering_Loaded;
        }

        #endregion

        #region 方法

        /// <summary>
        /// 搜索记录显示面板加载事件
        /// </summary>
        /// <param name="sender">事件句柄</param>
        /// <param name="e">路由事件参数</param>
        private void ExDataFiltering_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Items are added one at a time to the already-bound collection, so each Add
                // updates the ListBox through collection-change notifications.
                ListBox_Record.ItemsSource = searchRecords;

                // With no Unique key, nothing is read, and DrawRecord just shows the empty tip.
                if (!string.IsNullOrEmpty(Unique))
                {
                    var records = AppSystemConfig.GetHistorySearch(Unique);
                    if (records != null && records.Count > 0)
                    {
                        // Cleared only when stored records exist, so a reload with no saved
                        // history keeps whatever the list already held.
                        searchRecords.Clear();
                        foreach (var item in records)
                        {
                            // Empty entries are skipped and do not count toward the cap. For
                            // example, with a cap of 10 and 12 stored words, only the first 10
                            // non-empty ones are shown.
                            if (!string.IsNullOrEmpty(item) && searchRecords.Count < AppSystemConfig.MaxHistory)
                            {
                                var word = new SearchRecordItem()
                                {
                                    Word = item
                                };
                                searchRecords.Add(word);
                            }
                        }
                    }
                }

                //重绘搜索记录面板
                DrawRecord();
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error("搜索记录显示面板加载异常:\r\n", ex);
            }
        }

        /// <summary>
        /// 历史记录项鼠标按下时，以该记录执行搜索
        /// </summary>
        /// <param name="sender">事件句柄</param>
        /// <param name="e">鼠标按键事件参数</param>
        private void Rectangle_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The item template is expected to put the SearchRecordItem in the Border's Tag; a
                // click on anything else is ignored.
                var border = sender as Border;
                if (border == null || border.Tag == null) return;
                var item = border.Tag as SearchRecordItem;
                if (item == null) return;

                if (SearchControl != null)
                {
                    // Set_Text_Search writes the trimmed word into the box and calls its
                    // SearchEvent at once, without waiting for the box's typing delay.
                    SearchControl.Set_Text_Search(item.Word);
                }

                //如果弹出框存在，则把它关闭
                if (PopupControl != null && PopupControl.IsOpen)
                {
                    // Closing the popup comes after the search call, so the list stays open while
                    // a synchronous search runs.
                    PopupControl.IsOpen = false;
                }
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error("历史记录项鼠标移到上方时改变颜色异常:\r\n", ex);
            }
        }

        /// <summary>
        /// 删除按钮单击
        /// </summary>
        /// <param name="sender">事件句柄</param>
        /// <param name="e">路由事件参数</param>
        private void Button_Close_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var button = sender as ImageButton;
                if (button == null || button.Tag == null) return;
                var item = button.Tag as SearchRecordItem;
                if (item == null) return;

                //删除搜索记录项，更新UI
                searchRecords.Remove(item);
                // Redrawn right after the removal, so deleting the last entry swaps the grid for
                // the empty tip.
                DrawRecord();
                //删除对应搜索框中的搜索记录项
                if (SearchControl != null)
                {
                    // Recode_Remove persists the shortened history only if the box's own
                    // dictionary still holds the word.
                    SearchControl.Recode_Remove(item.Word);
                }
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error("删除按钮单击异常:\r\n", ex);
            }
        }

        /// <summary>
        /// 清空按钮单击
        /// </summary>
        /// <param name="sender">事件句柄</param>
        /// <param name="e">路由事件参数</param>
        private void Button_Clear_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //清空搜索记录列表，更新UI
                searchRecords.Clear();
                DrawRecord();
                //清空对应搜索框中的搜索记录项
                if (SearchControl != null)
                {
                    // Recode_Clear empties the box's buffer and saves an empty history under the
                    // box's Unique key.
                    SearchControl.Recode_Clear();
                }
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error("清空按钮单击:\r\n", ex);
            }
        }

        #endregion

        #region 辅助功能

        /// <summary>
        /// 重绘搜索记录面板
        /// </summary>
        private void DrawRecord()
        {
            try
            {
                // Only the count decides visibility; the null check covers a call made before the
                // constructor's assignment.
                if (searchRecords == null || searchRecords.Count == 0)
                {
                    Grid_Record.Visibility = Visibility.Collapsed;
                    Label_Tip.Visibility = Visibility.Visible;
                }
                else
                {
                    Grid_Record.Visibility = Visibility.Visible;
                    Label_Tip.Visibility = Visibility.Collapsed;
                }
            }
            catch (Exception ex)
            {
                MyLog.Log.Print.Error("重绘搜索记录面板异常:\r\n", ex);
            }
        }

        #endregion
    }

    #endregion
}
