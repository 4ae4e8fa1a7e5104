/*
 * Text box that turns typing into delayed searches and keeps a most-recent-first search history.
 * Each TextChanged restarts a DispatcherTimer, so SearchEvent fires once, SearchDelay milliseconds
 * after the last keystroke, and input-method composition is held back until the text is committed.
 * When the timer ticks, the box is disabled, SearchEvent runs with the trimmed text, and the text
 * is recorded through Recode_Add. History lives in searchBuffer, newest first, with searchDict
 * used as a membership set. Every change is saved with AppSystemConfig.SetHistorySearch under
 * Unique. The timer, handlers and loaded history are set up only in OnApplyTemplate, which must
 * run before any of this works.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Input;
using Privonex.ExtensionKeyword.Common;
using static Privonex.ExtensionKeyword.Client.Common.ExLog;
using ExLog = Privonex.ExtensionKeyword.Client.Common.ExLog;

namespace Privonex.ExtensionKeyword.Client.ExControls.Search
{
    #region 搜索输入框

    /// <summary>
    /// 搜索输入框
    /// </summary>
    public class SearchTextBox : TextBox
    {
        #region 静态属性

        /// <summary>
        /// 用户记录列表标题属性
        /// </summary>
        public static readonly DependencyProperty UniqueProperty = DependencyProperty.Register("Unique", typeof(string), typeof(SearchTextBox), new PropertyMetadata(null));
        /// <summary>
        /// 水印提示文本属性
        /// </summary>
        public static readonly DependencyProperty WatermarkProperty = DependencyProperty.Register("Watermark", typeof(string), typeof(SearchTextBox), new PropertyMetadata(null));
        /// <summary>
        /// 是否显示搜索记录属性
        /// </summary>
        public static readonly DependencyProperty ShowSearchRecordProperty = DependencyProperty.Register("ShowSearchRecord", typeof(bool), typeof(SearchTextBox), new PropertyMetadata(false));
        /// <summary>
        /// 搜索延时属性
        /// </summary>
        public static readonly DependencyProperty SearchDelayProperty = DependencyProperty.Register("SearchDelay", typeof(int), typeof(SearchTextBox), new PropertyMetadata(200, OnSearchDelayPropertyChanged));

        /// <summary>
        /// 搜索任务延时属性变更方法
        /// </summary>
        /// <param name="d">触发事件的对象</param>
        /// <param name="e">更改的属性数据</param>
        private static void OnSearchDelayPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The timer is null until OnApplyTemplate has run. A delay set earlier is picked up
            // there, when the timer is first built from SearchDelay.
            var searchTextBox = d as SearchTextBox;
            if (searchTextBox != null && searchTextBox.searchDelay != null)
            {
                var value = searchTextBox.searchDelay.Interval;
                // The TimeSpan arguments are days, hours, minutes, seconds and milliseconds, so
                // SearchDelay is read as milliseconds; the default of 200 gives a 0.2 s pause.
                searchTextBox.searchDelay.Interval = new TimeSpan(0, 0, 0, 0, searchTextBox.SearchDelay);
            }
        }

        #endregion

        #region 变量

        /// <summary>
        /// 搜索输入缓存，用于记录搜索输入内容，用于用户误操作还原输入，防止重新输入
        /// </summary>
        private List<string> searchBuffer;

        /// <summary>
        /// 搜索字典，防止重复，用于搜索记录，防止重复添加
        /// </summary>
        private Dictionary<string, int> searchDict;

        /// <summary>
        /// 搜索事件
        /// </summary>
        private Action<string> searchEvent;

        /// <summary>
        /// 搜索任务定时器
        /// </summary>
        private DispatcherTimer searchDelay;

        /// <summary>
        /// 是否是命令修改文本
        /// </summary>
        private bool isCommandChanged = false;

        /// <summary>
        /// 如果是中文输入法输入
        /// </summary>
        private bool isChineseIMEInput = false;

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
        /// 水印提示文本
        /// </summary>
        public string Watermark
        {
            get => (string)GetValue(WatermarkProperty);
            set => SetValue(WatermarkProperty, value);
        }

        /// <summary>
        /// 是否显示搜索记录
        /// </summary>
        public bool ShowSearchRecord
        {
            get => (bool)GetValue(ShowSearchRecordProperty);
            set { SetValue(ShowSearchRecordProperty, value); }
        }

        /// <summary>
        /// 搜索延时
        /// </summary>
        public int SearchDelay
        {
            get => (int)GetValue(SearchDelayProperty);
            set
            {
                // WPF bindings and styles set the value without calling this setter, which is why
                // OnSearchDelayPropertyChanged also updates the timer.
                SetValue(SearchDelayProperty, value);
                if (searchDelay != null)
                {
                    searchDelay.Interval = new TimeSpan(0, 0, 0, 0, SearchDelay);
                }
            }
        }

        /// <summary>
        /// 搜索事件
        /// </summary>
        public Action<string> SearchEvent
        {
            // Called with the trimmed text on each timer tick and from Set_Text_Search; assign it
            // before typing or clicking the clear button.
            get => searchEvent;
            set { searchEvent = value; }
        }

        #endregion

        #region 初始化

        /// <summary>
        /// 初始化搜索输入框
        /// </summary>
        public SearchTextBox()
        {
            // Both collections start empty, so the Recode methods work even if no history is ever
            // loaded.
            searchBuffer = new List<string>();
            searchDict = new Dictionary<string, int>();
        }

        static SearchTextBox()
        {
            // Points the control at its own default style, which must supply the template part
            // named Clear_Button.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(SearchTextBox), new FrameworkPropertyMetadata(typeof(SearchTextBox)));
        }

        /// <summary>
        /// 应用模板
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // The cast throws if a template part with this name is not a Button; if the part is
            // absent, the clear button is simply not wired.
            Button button = (Button)this.GetTemplateChild("Clear_Button");
            if (button != null)
            {
                button.Click += Button_Clear_Click;
            }

            // PreviewTextInput fires when composed text is committed, before it is inserted. The
            // flag is therefore already false when the resulting TextChanged arrives, and that
            // change starts the timer.
            TextCompositionManager.AddPreviewTextInputHandler(this, OnPreviewTextInputHandler); //添加中文输入法提示输入处理器
            // Composition start sets the flag, so the intermediate keystrokes of an input method
            // do not trigger searches.
            TextCompositionManager.AddPreviewTextInputStartHandler(this, OnPreviewTextInputStartHandler); //添加中文输入法输入开始处理器
            // An update with empty composition text means the composition was cancelled, so the
            // flag is released without any commit.
            TextCompositionManager.AddPreviewTextInputUpdateHandler(this, OnPreviewTextInputUpdateHandler);//添加中文输入法输入更新处理器

            //添加定时器，如果不在设定的时间内输入文本，就不起作用
            searchDelay = new DispatcherTimer();
            // Built with the SearchDelay value current at template time; later changes go through
            // the setter or the property callback.
            searchDelay.Interval = new TimeSpan(0, 0, 0, 0, SearchDelay);
            searchDelay.Tick += SearchDelay_Tick;

            TextChanged += SearchTextBox_TextChanged;

            // History is loaded here rather than in the constructor because Unique is only
            // available once XAML has set it.
            var list = AppSystemConfig.GetHistorySearch(Unique);
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    // The cap counts only non-empty entries that are kept. For example, with
                    // MaxHistory of 5 and 8 saved words, the first 5 non-empty words are kept.
                    if (!string.IsNullOrEmpty(item) && searchBuffer.Count < AppSystemConfig.MaxHistory)
                    {
                        searchBuffer.Add(item);
                        // Repeated stored words go into the dictionary once but can still appear
                        // more than once in the buffer.
                        searchDict[item] = 0;
                    }
                }
            }
            else
            {
                // With no stored history, the buffer is replaced by an empty list and the
                // dictionary is left as it was.
                searchBuffer = new List<string>();
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 清空按钮单击
        /// </summary>
        /// <param name="sender">事件句柄</param>
        /// <param name="e">路由事件参数</param>
        private void Button_Clear_Click(object sender, RoutedEventArgs e)
        {
            try
            { 
                // A pending debounce is cancelled so that an earlier tick cannot search the old
                // text after the clear.
                if (searchDelay.IsEnabled)
                {
                    searchDelay.Stop();
                }
                //清空输入框中的文本并执行搜索
                Set_Text_Search(string.Empty);
            }
            catch (Exception ex)
            {
                ExLog.Controls.Print.Error("清空按钮单击异常:\r\n", ex);
            }
        }

        /// <summary>
        /// 中文输入法输入处理器
        /// </summary>
        private void OnPreviewTextInputHandler(object sender, TextCompositionEventArgs e)
        {
            isChineseIMEInput = false;
        }

        /// <summary>
        /// 中文输入法输入开始处理器
        /// </summary>
        private void OnPreviewTextInputStartHandler(object sender, TextCompositionEventArgs e)
        {
            isChineseIMEInput = true;
        }

        /// <summary>
        /// 中文输入法输入更新处理器
        /// </summary>
        private void OnPreviewTextInputUpdateHandler(object sender, TextCompositionEventArgs e)
        {
            try
            {
                // An empty composition string marks the end of composition without committed text,
                // such as when it is cancelled with Escape.
                if(e.TextComposition.CompositionText.Length == 0)
                {
                    isChineseIMEInput = false;
                }
            }
            catch(Exception ex)
            {
                ExLog.Controls.Print.Error("中文输入法输入更新处理器异常:\r\n", ex);
            }
        }

        /// <summary>
        /// 搜索任务定时器Tick事件
        /// </summary>
        /// <param name="sender">事件句柄</param>
        /// <param name="e">事件参数</param>
        private void SearchDelay_Tick(object sender, EventArgs e)
        {
            try
            {
                // Leading and trailing spaces are dropped, so "abc " searches and records as
                // "abc".
                var currentTex = Text.Trim();
                //执行搜索事件
                if (SearchEvent != null)
                {
                    // Focus is captured before disabling, because a disabled element loses
                    // keyboard focus.
                    var isFocus = IsFocused;
                    //执行搜索前设置搜索框不可选择，为了等待搜索结束时不可输入，
                    //防止搜索过程中、触发搜索选择的信息与当前搜索框的Text冲突
                    IsEnabled = false;
                    // The inner finally re-enables the box even if SearchEvent throws; the outer
                    // catch then logs the exception.
                    try
                    {
                        //执行搜索事件
                        SearchEvent(currentTex);
                        //添加搜索记录
                        Recode_Add(currentTex);
                    }
                    finally
                    {
                        //搜索结束后，恢复搜索框可用状态
                        IsEnabled = true;
                    }
                    //搜索结束后，如果刚才有焦点，则搜索框重新获得焦点
                    if (isFocus)
                    {
                        // Focus comes back only if the box had it before the search, so focus that
                        // the search moved elsewhere is not taken back.
                        Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                ExLog.Controls.Print.Error(ex);
            }
            finally
            {
                // Stopping in finally makes each typing burst produce at most one search, whether
                // the search succeeded or failed.
                searchDelay.Stop();
            }
        }

        /// <summary>
        /// 搜索文本改变事件
        /// </summary>
        /// <param name="sender">事件句柄</param>
        /// <param name="e">搜索文本框事件参数</param>
        private void SearchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // isCommandChanged starts false and is not set anywhere in this class, so this
                // guard passes.
                if (isCommandChanged) return;//如果是命令修改的则不需要再次触发事件
                if (isChineseIMEInput) return;//如果是中文输入法输入则不触发事件

                var currentTex = Text.Trim();
                //从最新输入开始计时，如果计时超时了，切换到未开始状态，如果计时器是执行搜索中，则终止计时并开始新的计时
                if (searchDelay.IsEnabled)
                {
                    searchDelay.Stop();
                }
                // A restart from Stop then Start resets the countdown. For example, with a 200 ms
                // delay and keys typed at 0, 100 and 150 ms, one tick fires at about 350 ms.
                searchDelay.Start();
            }
            catch (Exception ex)
            {
                ExLog.Controls.Print.Error(ex);
            }
        }

        /// <summary>
        /// 设置文本并执行搜索
        /// </summary>
        /// <param name="ter">搜索输入框文本</param>
        internal void Set_Text_Search(string ter)
        {
            try
            {
                // Trimming before assignment means the text that is displayed and searched carries
                // no outer spaces.
                Text = ter.Trim();
                // Searches immediately and bypasses Recode_Add, so this call by itself adds
                // nothing to history.
                SearchEvent(Text);
            }
            catch (Exception ex)
            {
                ExLog.Controls.Print.Error("清空文本并执行搜索异常:\r\n", ex);
            }
        }

        /// <summary>
        /// 添加搜索记录
        /// </summary>
        /// <param name="text">搜索记录</param>
        internal void Recode_Add(string text)
        {
            try
            {
                // Empty searches, such as one made after the clear button, are searched but never
                // recorded.
                if (string.IsNullOrEmpty(text))
                {
                    return;
                }
                //添加到搜索记录
                if (!searchDict.ContainsKey(text))
                {
                    // The newest entry goes to the front, and an existing word is neither moved
                    // nor re-saved.
                    searchBuffer.Insert(0, text);
                    // The dictionary key comparison is case-sensitive, so "Abc" and "abc" are
                    // stored as separate records.
                    searchDict[text] = 0;
                    //如果搜索记录超过最大值，则清空较少的记录和重新建立搜索字典
                    if (searchBuffer.Count > AppSystemConfig.MaxHistory)
                    {
                        //删除较少的记录
                        searchBuffer.RemoveRange(AppSystemConfig.MaxHistory, searchBuffer.Count - AppSystemConfig.MaxHistory);
                        //重新建立搜索字典
                        searchDict.Clear();
                        // Rebuilt from the trimmed buffer so that evicted words can be added
                        // again. For example, with MaxHistory 3 and buffer [b,c,d], adding a gives
                        // [a,b,c,d]; RemoveRange(3,1) leaves [a,b,c], and d becomes addable again.
                        foreach (var item in searchBuffer)
                        {
                            searchDict[item] = 0;
                        }
                    }

                    // Saved only when the list actually changed, so repeated searches for a known
                    // word cost no write.
                    AppSystemConfig.SetHistorySearch(Unique, searchBuffer);
                }
            }
            catch (Exception ex)
            {
                ExLog.Controls.Print.Error("添加搜索记录异常:\r\n", ex);
            }
        }

        /// <summary>
        /// 删除指定搜索记录
        /// </summary>
        /// <param name="text">搜索记录</param>
        internal void Recode_Remove(string text)
        {
            try
            { 
                // Unknown words are ignored and nothing is saved.
                if (searchDict.ContainsKey(text))
                {
                    // List.Remove deletes only the first match, while the dictionary key is
                    // removed entirely.
                    searchBuffer.Remove(text);
                    searchDict.Remove(text);

                    AppSystemConfig.SetHistorySearch(Unique, searchBuffer);
                }
            }
            catch (Exception ex)
            {
                ExLog.Controls.Print.Error("删除指定搜索记录异常:\r\n", ex);
            }
        }

        /// <summary>
        /// 清空所有记录
        /// </summary>
        internal void Recode_Clear()
        {
            try
            { 
                // Both structures are emptied together to keep the invariant that every buffer
                // word has a dictionary key.
                searchBuffer.Clear();
                searchDict.Clear();

                // Saving the empty buffer overwrites the stored history for Unique, which the
                // panel reads on its next load.
                AppSystemConfig.SetHistorySearch(Unique, searchBuffer);
            }
            catch (Exception ex)
            {
                ExLog.Controls.Print.Error("删除指定搜索记录异常:\r\n", ex);
            }
        }

        #endregion
    }

    #endregion
}
