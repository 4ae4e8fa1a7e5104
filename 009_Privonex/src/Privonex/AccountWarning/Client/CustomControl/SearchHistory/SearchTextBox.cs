/*
 * TextBox that waits for a short pause in typing, then passes the trimmed text to SearchEvent and
 * records it in a per-Unique history kept by WarningIniStore. Each TextChanged restarts a
 * DispatcherTimer, so a burst of typing leads to a single search once SearchDelay milliseconds
 * pass with no change. Three IME handlers set m_inputStatus while a composition is in progress, so
 * half-composed text does not start a search. The history is kept in m_searchRecords, newest
 * first, with m_recordCache as a lookup of the same words, and SearchHistoryPanel edits it through
 * the internal record methods. OnApplyTemplate must run before typing, because it creates the
 * timer that TextChanged uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using App.Warnings;
using AppLogging;
using ClientSession;

namespace Privonex.AccountWarning.Client.CustomControl.SearchHistory {
    /// <summary>
    /// 带搜索记录的带搜索框
    /// </summary>
    public class SearchTextBox : TextBox {
        /// <summary>
        /// 唯一标识
        /// </summary>
        public static readonly DependencyProperty UniqueProperty;

        /// <summary>
        /// Storage key for this box's history; a SearchHistoryPanel shows the same history when its
        /// own Unique has the same value.
        /// </summary>
        public string Unique {
            get { return (string)GetValue(UniqueProperty); }
            set { SetValue(UniqueProperty, value); }
        }

        /// <summary>
        /// 搜索框里的文字
        /// </summary>
        public static readonly DependencyProperty WatermarkProperty;

        public string Watermark {
            get { return (string)GetValue(WatermarkProperty); }
            set { SetValue(WatermarkProperty, value); }
        }

        /// <summary>
        /// 是否展示搜索记录
        /// </summary>
        public static readonly DependencyProperty ShowSearchRecordProperty;

        public bool ShowSearchRecord {
            get { return (bool)GetValue(ShowSearchRecordProperty); }
            set { SetValue(ShowSearchRecordProperty, value); }
        }

        /// <summary>
        /// 搜索操作触发延时，毫秒单位，默认200毫秒
        /// </summary>
        public static readonly DependencyProperty SearchDelayProperty;

        /// <summary>
        /// Bindings and styles bypass this setter, so the property-changed callback in the static
        /// constructor is what keeps the timer interval current in those cases.
        /// </summary>
        public int SearchDelay {
            get { return (int)GetValue(SearchDelayProperty); }
            set {
                SetValue(SearchDelayProperty, value);
                if (m_timer != null) {
                    m_timer.Interval = new TimeSpan(0, 0, 0, 0, SearchDelay);
                }
            }
        }

        /// <summary>
        /// 搜索记录
        /// </summary>
        private List<string> m_searchRecords;

        /// <summary>
        /// 搜索记录缓存
        /// </summary>
        private Dictionary<string, int> m_recordCache;

        /// <summary>
        /// 搜索传值
        /// </summary>
        private Action<string> m_searchEvent;

        /// <summary>
        /// 搜索传值
        /// </summary>
        public Action<string> SearchEvent {
            get { return m_searchEvent; }
            set { m_searchEvent = value; }
        }

        /// <summary>
        /// 计时器，避免短时间重复触发搜索
        /// </summary>
        private DispatcherTimer m_timer;

        /// <summary>
        /// 区分中英文输入状态
        /// </summary>
        private bool m_inputStatus;

        /// <summary>
        /// 判断是否通过输入进行修改
        /// </summary>
        private bool m_IsSetDataByUser;

        /// <summary>
        /// Registers the dependency properties; SearchDelay defaults to 200 ms and its change
        /// callback pushes the new value into a timer that already exists.
        /// </summary>
        static SearchTextBox() {
            UniqueProperty = DependencyProperty.Register("Unique", typeof(string), typeof(SearchTextBox), new PropertyMetadata(null));
            WatermarkProperty = DependencyProperty.Register("Watermark", typeof(string), typeof(SearchTextBox), new PropertyMetadata(null));
            ShowSearchRecordProperty = DependencyProperty.Register("ShowSearchRecord", typeof(bool), typeof(SearchTextBox), new PropertyMetadata(false));
            SearchDelayProperty = DependencyProperty.Register("SearchDelay", typeof(int), typeof(SearchTextBox),
                new PropertyMetadata(200, (o, args) => {
                    var c = o as SearchTextBox;
                    if ((c != null) && (c.m_timer != null)) {
                        c.m_timer.Interval = new TimeSpan(0, 0, 0, 0, c.SearchDelay);
                    }
                }));
            // Points the default style key at this type so a theme style for SearchTextBox is
            // looked up.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SearchTextBox), new FrameworkPropertyMetadata(typeof(SearchTextBox)));
        }

        public SearchTextBox() {
            m_searchRecords = new List<string>();
            m_recordCache = new Dictionary<string, int>();
        }

        /// <summary>
        /// Hooks input and text events, builds the timer and loads the saved history once the
        /// template is applied.
        /// </summary>
        public override void OnApplyTemplate() {
            base.OnApplyTemplate();

            // Text composition events come from the IME; Start sets the flag and a commit or an
            // emptied composition clears it.
            TextCompositionManager.AddPreviewTextInputHandler(this, Popup_PreviewTextInputHandler);
            TextCompositionManager.AddPreviewTextInputStartHandler(this, Popup_PreviewTextInputStartHandler);
            TextCompositionManager.AddPreviewTextInputUpdateHandler(this, Popup_PreviewTextInputUpdateHandler);

            // Interval is SearchDelay ms, 200 by default, so the tick fires 200 ms after the last
            // keystroke.
            m_timer = new DispatcherTimer();
            m_timer.Interval = new TimeSpan(0, 0, 0, 0, SearchDelay);
            m_timer.Tick += Timer_Tick;

            TextChanged += SearchTextBox_TextChanged;

            //从缓存中初始化搜索记录
            List<string> cacheSearchWords = WarningIniStore.LoadSearchRecords(Unique);
            if ((cacheSearchWords != null) && (cacheSearchWords.Count > 0)) {
                foreach (var word in cacheSearchWords) {
                    // Same rules as the panel: empty words are skipped and at most MaxRecords are
                    // kept; each word is also put in the lookup with a dummy value of 0.
                    if (!String.IsNullOrEmpty(word) && (m_searchRecords.Count < SessionState.MaxRecords)) {
                        m_searchRecords.Add(word);
                        m_recordCache[word] = 0;
                    }
                }
            }
            else {
                // With no stored words the list is simply replaced by an empty one.
                m_searchRecords = new List<string>();
            }
        }

        /// <summary>
        /// 避免中英文切换问题导致的搜索字符串不完整或历史记录不一致的问题
        /// </summary>
        private void Popup_PreviewTextInputHandler(object sender, TextCompositionEventArgs e) {
            //中文输入ENTER后会触发
            m_inputStatus = false;
        }

        /// <summary>
        /// 避免中英文切换问题导致的搜索字符串不完整或历史记录不一致的问题
        /// </summary>
        private void Popup_PreviewTextInputStartHandler(object sender, TextCompositionEventArgs e) {
            // A composition has started, so TextChanged events are ignored until the text is
            // committed or the composition is emptied.
            m_inputStatus = true;
        }

        /// <summary>
        /// 避免中英文切换问题导致的搜索字符串不完整或历史记录不一致的问题
        /// </summary>
        private void Popup_PreviewTextInputUpdateHandler(object sender, TextCompositionEventArgs e) {
            try {
                // An empty composition string means the user deleted the pending input, so later
                // text changes are treated as normal typing again.
                if (e.TextComposition.CompositionText.Length == 0) {
                    //删除情况属于正常触发
                    m_inputStatus = false;
                }
            }
            catch (System.Exception ex) {
                AppLog.Log.Print.Error("Popup_PreviewTextInputUpdateHandler Error!", ex);
            }
        }

        /// <summary>
        /// 计时器触发执行  搜索结果回调/缓存搜索记录
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e) {
            // Runs once per pause in typing, because the finally block stops the timer and only a
            // new TextChanged starts it again.
            try {
                // Trimmed text is searched; an empty string is still passed to SearchEvent but
                // AddRecord ignores it.
                string text = Text.Trim();
                if (SearchEvent != null) {
                    // Focus is read first because disabling the box takes its focus away; it is
                    // restored afterwards.
                    var foucsed = this.IsFocused;
                    this.IsEnabled = false;  //如果正在搜索，就暂时禁用文本框
                    SearchEvent.Invoke(text);  //触发搜索
                    // Only text that was actually searched goes into the history, and only when a
                    // SearchEvent handler is set.
                    AddRecord(text);
                    this.IsEnabled = true;//搜索完成后允许输入
                    if (foucsed) {
                        this.Focus();
                    }

                }
            }
            catch (System.Exception ex) {
                AppLog.Log.Print.Error(ex);
            }
            finally {
                // Re-enables the box even when the search threw, so it cannot stay disabled.
                this.IsEnabled = true;
                m_timer.Stop();
            }
        }

        /// <summary>
        /// Restarting the timer on every change debounces input: typing "abc" with 100 ms gaps and
        /// a 200 ms delay gives one search, 200 ms after the "c".
        /// </summary>
        private void SearchTextBox_TextChanged(object sender, TextChangedEventArgs e) {
            try {
                if (m_IsSetDataByUser) {
                    return;
                }
                // Skipped while the IME composition is open, so pinyin and other partial text is
                // not searched.
                if (m_inputStatus) {
                    return;
                }
                if (m_timer.IsEnabled) {
                    //停止计时器
                    m_timer.Stop();
                }
                //重新开始计时器
                m_timer.Start();
            }
            catch (System.Exception ex) {
                AppLog.Log.Print.Error(ex);
            }
        }

        /// <summary>
        /// 触发搜索
        /// 设置输入框的文本
        /// </summary>
        internal void SearchFor(String word) {
            try {
                // Setting Text also raises TextChanged, which restarts the timer, so the tick
                // later searches again and adds the word to the history.
                Text = word.Trim();
                SearchEvent.Invoke(Text);
            }
            catch (System.Exception ex) {
                AppLog.Log.Print.Error("SearchHistoryPanel Border_MouseDown Error!", ex);
            }
        }

        /// <summary>
        /// 缓存搜索记录
        /// </summary>
        internal void AddRecord(string word) {
            try {
                if (String.IsNullOrEmpty(word)) {
                    return;
                }
                // A word already in the history is not added again and keeps its place; it is not
                // moved to the front.
                if (!m_recordCache.ContainsKey(word)) {
                    m_searchRecords.Insert(0, word);
                    m_recordCache[word] = 0;
                    // With MaxRecords at 10 and 10 stored, inserting gives 11 and RemoveRange(10,
                    // 1) drops the oldest; the lookup is then rebuilt from the remaining words.
                    if (m_searchRecords.Count > SessionState.MaxRecords) {
                        m_searchRecords.RemoveRange(SessionState.MaxRecords, m_searchRecords.Count - SessionState.MaxRecords);
                        m_recordCache.Clear();
                        foreach (var item in m_searchRecords) {
                            m_recordCache[item] = 0;
                        }
                    }
                    // The whole list is saved after every new word, so the store always holds the
                    // current order.
                    WarningIniStore.SaveSearchRecords(Unique, m_searchRecords);
                }

            }
            catch (System.Exception ex) {
                AppLog.Log.Print.Error("SearchTextBox AddSearchRecord Error", ex);
            }
        }

        /// <summary>
        /// 移除搜索记录
        /// </summary>
        internal void RemoveRecord(string word) {
            try {
                // The lookup guards the removal, so an unknown word causes neither a list change
                // nor a save.
                if (m_recordCache.ContainsKey(word)) {
                    m_searchRecords.Remove(word);
                    m_recordCache.Remove(word);
                    WarningIniStore.SaveSearchRecords(Unique, m_searchRecords);
                }
            }
            catch (System.Exception ex) {
                AppLog.Log.Print.Error("SearchTextBox RemoveRecord Error", ex);
            }
        }

        /// <summary>
        /// 清空搜索记录
        /// </summary>
        internal void ClearRecords() {
            try {
                // Both collections are emptied together and the empty list is saved, which clears
                // the stored history for this Unique.
                m_searchRecords.Clear();
                m_recordCache.Clear();
                WarningIniStore.SaveSearchRecords(Unique, m_searchRecords);
            }
            catch (System.Exception ex) {
                AppLog.Log.Print.Error("SearchTextBox ClearSearchRecord Error", ex);
            }
        }
    }
}
