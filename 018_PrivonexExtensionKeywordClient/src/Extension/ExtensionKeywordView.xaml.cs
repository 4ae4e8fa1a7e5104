/*
 * Runs a WPF keyword-expansion screen. The user enters seed, must-contain and exclude words and
 * picks a platform, then a background thread queries that platform once per seed word, appends
 * rows to the shared SearchResult list and refreshes the grid after each seed. Baidu and Sogou
 * rows come from keyword APIs, while 360 and Velsalix rows are ad words pulled from search pages
 * and get "无数据" in their metric fields. MemoryGridHelper holds the grid rows and selection, and
 * ToLoad sorts a list by _SortColumn and _order before handing it to the helper. Column-header
 * popups store checked values and numeric ranges in _UserType, and _GetSearchResultFilter
 * reapplies all of them to SearchResult when a filter is confirmed, a filter label is closed or a
 * column is sorted.
 */
using FontAwesome.WPF;
using ICSharpCode.AvalonEdit.Document;
using Privonex.baiduapi;
using Privonex.baiduapi.Model;
using Privonex.ExtensionKeyword.Account.Model;
using Privonex.ExtensionKeyword.Client.Common.ExLog;
using Privonex.ExtensionKeyword.Client.ExControls;
using Privonex.ExtensionKeyword.Client.ExControls.Alert;
using Privonex.ExtensionKeyword.Client.ExControls.CustomDataGrid;
using Privonex.ExtensionKeyword.Client.ExControls.Filter;
using Privonex.ExtensionKeyword.Client.Model;
using Privonex.sogouapi;
using Privonex.sogouapi.Api;
using Pro.Common;
using Pro.Common.Configs;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using Privonex.ExtensionKeyword.Client.Common;
using Privonex.ExtensionKeyword.Client.Enum;
using Privonex.ExtensionKeyword.Client.ExControls.Controls;
using Privonex.MainSDK.V2;
using Jw.Common;

namespace Privonex.ExtensionKeyword.Client.Extension
{
    /// <summary>
    ///     ExtensionKeywordView.xaml 的交互逻辑
    /// </summary>
    public partial class ExtensionKeywordView : UserControl
    {
        /// <summary>
        /// Platform used by the next search. It is set only by RadioButton_SearchPlat_Checked and
        /// read on the worker thread in _GetExtensionKeyword; until a radio button is checked it
        /// holds the enum's default value.
        /// </summary>
        private EPlatform _SearchPlat;

        /// <summary>
        ///     排序字段
        /// </summary>
        private string _SortColumn = "keywrd";

        /// <summary>
        /// Filter state per column header text. Enum columns ("匹配原因", "PV需求", "竞争程度") hold
        /// checkable values. Range columns hold exactly two items: [0] is the inclusive lower bound
        /// and [1] the exclusive upper bound. _Set_FilterItemSource replaces the whole dictionary
        /// after each search and on filter clear, and _GetSearchResultFilter indexes it by these
        /// fixed keys.
        /// </summary>
        private Dictionary<string, ObservableCollection<FilterItem>> _UserType =
            new Dictionary<string, ObservableCollection<FilterItem>>();

        /// <summary>
        ///     筛选弹窗
        /// </summary>
        private PopupFilter SearchWorldCountPopup = new PopupFilter();

        /// <summary>
        /// Starts as an unstarted thread with an empty body, so the field is never null.
        /// Button_StartExtension_Click replaces it with the search worker, and
        /// PauseExtensionButton_Click aborts whatever thread is stored here.
        /// </summary>
        private Thread thread = new Thread(() => { });

        /// <summary>
        ///     查询结果
        /// </summary>
        private List<KRResultView> SearchResult = new List<KRResultView>();

        /// <summary>
        ///     排序helper
        /// </summary>
        private MemoryGridHelper<KRResultView> _dGridHelper;

        /// <summary>
        ///     排序顺序
        /// </summary>
        private Order _order = Order.Desc;

        /// <summary>
        ///     正在同步全选框状态
        /// </summary>
        private bool _IsAllCheck;

        /// <summary>
        ///     全选的快捷命令
        /// </summary>
        private RoutedCommand _SearchCommand = new RoutedCommand();

        public ExtensionKeywordView()
        {
            InitializeComponent();

            // Init reaches named XAML elements, so it must run after InitializeComponent has
            // created them.
            Init();
        }

        /// <summary>
        /// Wires the tool buttons, platform radio buttons, filter-label events and header filter
        /// toggles, sets the limits shown on the count labels, and then sets up the grid helper.
        /// </summary>
        private void Init()
        {
            #region

            //绑定快捷工具的点击事件
            Button_Tool_Second.Click += To_KeywordSearch_Tool_Click;
            Button_Tool_Third.Click += To_KeywordSearch_Tool_Click;
            Button_Tool_Forth.Click += To_KeywordSearch_Tool_Click;
            Button_Tool_Fifth.Click += To_KeywordSearch_Tool_Click;
            Button_Tool_Sixth.Click += To_KeywordSearch_Tool_Click;

            //设置拓展词数量的最大限制
            CountLabel_SearchWord.Total = AppGlobal.Permission.seedkcount;
            // These limits of 10 are what Button_StartExtension_Click checks the must-contain and
            // exclude lists against, and what TextBox_Word_TextChanged compares the typed counts
            // with.
            CountLabel_ContainKeyword.Total = 10;
            CountLabel_ExcludeKeyword.Total = 10;

            //绑定平台选择切换事件
            RadioButton_Baidu.Checked += RadioButton_SearchPlat_Checked;
            RadioButton_Sogou.Checked += RadioButton_SearchPlat_Checked;
            RadioButton_QH360.Checked += RadioButton_SearchPlat_Checked;
            RadioButton_Velsalix.Checked += RadioButton_SearchPlat_Checked;

            //筛选的事件绑定
            aFilterControl.FilterHeaderCloseEvent += FilteControl_FilterHeaderCloseEvent;
            aFilterControl.FilterClearEvent += FilteControl_FilterClearEvent;

            // ToggleButton.Checked bubbles, so one handler on the grid receives the Checked event
            // of every column header's filter toggle. dgColumnHeader_Click then ignores toggles
            // that are not filter buttons.
            DataGrid_ExtensionResult.AddHandler(ToggleButton.CheckedEvent, new RoutedEventHandler(dgColumnHeader_Click));
            #endregion

            //绑定datagrid相关的事件
            Init_DataGridEvent();
        }

        /// <summary>
        /// Connects select-all to the header checkbox and to Ctrl+A, then builds the
        /// MemoryGridHelper that holds the grid rows, selection and sorting. Any exception is
        /// logged and not rethrown, so the view can still load without the helper.
        /// </summary>
        private void Init_DataGridEvent()
        {
            try
            {
                #region 绑定绑定全选事件

                CheckBox_AllSelect.Checked += SelectHelper_SelectAllEvent;
                CheckBox_AllSelect.Unchecked += SelectHelper_ClearAllEvent;

                #endregion

                #region A

                // Ctrl+A is routed through _SearchCommand. SelectAllBinding handles the command
                // and SelectAllKeyBinding maps the key chord to it.
                var hotkey = new HotkeyModel
                {
                    Key = Key.A,
                    Modifier = ModifierKeys.Control,
                };

                if (hotkey != null)
                {
                    // Both bindings share the same RoutedCommand instance, so the key gesture
                    // reaches CommandBindingGridSearch_Executed.
                    SelectAllBinding.Command = _SearchCommand;
                    SelectAllBinding.Executed += CommandBindingGridSearch_Executed;
                    SelectAllKeyBinding.Key = hotkey.Key;
                    SelectAllKeyBinding.Modifiers = hotkey.Modifier;
                    SelectAllKeyBinding.Command = SelectAllBinding.Command;
                }

                #endregion

                //dg排序重写，可以排序webservice的数据
                _dGridHelper = new MemoryGridHelper<KRResultView>(this, DataGrid_ExtensionResult, MyScrollBar);
                // The helper calls back into this view to copy rows, report selection counts, set
                // a row's check flag and request a re-sort. Sorting is done by ToLoad rather than
                // by the grid.
                _dGridHelper.GridCopyItem = CopyItemHelper_CopyItemEvent;
                _dGridHelper.GridSelectCountChanged = GridHelper_SelectCountChangedEvent;
                _dGridHelper.GridSetSelectValue = GridHelper_SetSelectValueEvent;
                _dGridHelper.GridSortBindingDataIndex = GridHelper_GridSortBindingDataIndexEvent;
                // InitControl runs after every callback is assigned.
                _dGridHelper.InitControl();
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }

        /// <summary>
        ///     列头筛选处理
        /// </summary>
        private void dgColumnHeader_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only header toggles named "filterButton" whose Tag holds their
                // DataGridColumnHeader open a popup. Every other checked toggle inside the grid
                // returns here.
                var toggle = e.OriginalSource as ToggleButton;
                if (toggle == null || toggle.Tag == null) return;
                if (toggle.Name != "filterButton") return;

                var dataGridColumnHeader = toggle.Tag as System.Windows.Controls.Primitives.DataGridColumnHeader;
                if (dataGridColumnHeader == null)
                {
                    return;
                }

                var column = dataGridColumnHeader.Column;
                if (column == null)
                {
                    return;
                }

                // The header text is used both as the _UserType key and as the query field passed
                // to the popup. Renaming a column header in XAML therefore breaks its lookup here
                // and in the filter code.
                var columnName = column.Header.ToString();
                var queryfield = column.Header.ToString();
                // A popup opens only after a search has produced rows, because _UserType is filled
                // from those results. Categorical columns use EnumFilter and numeric columns use
                // EnumDigitFilter. The confirm callback is set again on each open.
                if (SearchResult != null && SearchResult.Count > 0)
                    switch (columnName)
                    {
                        case "匹配原因":
                            SearchWorldCountPopup.FilterItemSource = _UserType[columnName];
                            SearchWorldCountPopup.Popup(columnName, queryfield, toggle, FilterEnum.EnumFilter, 2);
                            SearchWorldCountPopup.Sure_Delegate = Set_PopupFilter_Sure_Delegate;
                            break;

                        case "PV需求":
                            SearchWorldCountPopup.FilterItemSource = _UserType[columnName];
                            SearchWorldCountPopup.Popup(columnName, queryfield, toggle, FilterEnum.EnumFilter, 2);
                            SearchWorldCountPopup.Sure_Delegate = Set_PopupFilter_Sure_Delegate;
                            break;

                        case "推荐出价":
                            SearchWorldCountPopup.FilterItemSource = _UserType[columnName];
                            SearchWorldCountPopup.Popup(columnName, queryfield, toggle, FilterEnum.EnumDigitFilter, 2);
                            SearchWorldCountPopup.Sure_Delegate = Set_PopupFilter_Sure_Delegate;
                            break;

                        case "PV":
                            SearchWorldCountPopup.FilterItemSource = _UserType[columnName];
                            SearchWorldCountPopup.Popup(columnName, queryfield, toggle, FilterEnum.EnumDigitFilter, 2);
                            SearchWorldCountPopup.Sure_Delegate = Set_PopupFilter_Sure_Delegate;
                            break;

                        case "竞争程度":
                            SearchWorldCountPopup.FilterItemSource = _UserType[columnName];
                            SearchWorldCountPopup.Popup(columnName, queryfield, toggle, FilterEnum.EnumFilter, 2);
                            SearchWorldCountPopup.Sure_Delegate = Set_PopupFilter_Sure_Delegate;
                            break;

                        case "电脑pv":
                            SearchWorldCountPopup.FilterItemSource = _UserType[columnName];
                            SearchWorldCountPopup.Popup(columnName, queryfield, toggle, FilterEnum.EnumDigitFilter, 2);
                            SearchWorldCountPopup.Sure_Delegate = Set_PopupFilter_Sure_Delegate;
                            break;

                        case "移动pv":
                            SearchWorldCountPopup.FilterItemSource = _UserType[columnName];
                            SearchWorldCountPopup.Popup(columnName, queryfield, toggle, FilterEnum.EnumDigitFilter, 2);
                            SearchWorldCountPopup.Sure_Delegate = Set_PopupFilter_Sure_Delegate;
                            break;

                        case "竞争激烈程度":
                            SearchWorldCountPopup.FilterItemSource = _UserType[columnName];
                            SearchWorldCountPopup.Popup(columnName, queryfield, toggle, FilterEnum.EnumDigitFilter, 2);
                            SearchWorldCountPopup.Sure_Delegate = Set_PopupFilter_Sure_Delegate;
                            break;
                    }
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error("dgColumnHeader_Click", ex);
            }
        }

        /// <summary>
        ///     获取列头的筛选内容
        /// </summary>
        private void _Set_FilterItemSource()
        {
            try
            {
                // Rebuilt from scratch, which drops every earlier check and range. This runs after
                // each search on the worker thread and when all filter labels are cleared.
                _UserType = new Dictionary<string, ObservableCollection<FilterItem>>();

                // Gathers each row's Reasons string, which may hold several reasons joined with
                // "||".
                var lst = new List<string>();
                foreach (KRResultView info in SearchResult)
                    if (info.Reasons != "")
                        lst.Add(info.Reasons);

                // When no row has a non-empty Reasons string, the dictionary stays empty, and
                // Set_PopupFilter_Sure_Delegate then skips filtering entirely.
                if (lst != null && lst.Count > 0)
                {
                    _UserType.Add("匹配原因", new ObservableCollection<FilterItem>());
                    _UserType.Add("PV需求", new ObservableCollection<FilterItem>
                    {
                        new FilterItem { Text = "高", Value = "高" },
                        new FilterItem { Text = "中", Value = "中" },
                        new FilterItem { Text = "低", Value = "低" },
                    });
                    _UserType.Add("竞争程度", new ObservableCollection<FilterItem>
                    {
                        new FilterItem { Text = "高", Value = "高" },
                        new FilterItem { Text = "中", Value = "中" },
                        new FilterItem { Text = "低", Value = "低" },
                    });

                    // Each numeric range pair starts with an empty lower value and positive
                    // infinity as its upper value. Closing a range label later resets the pair to
                    // 0 and infinity.
                    _UserType.Add("推荐出价", new ObservableCollection<FilterItem>
                    {
                        new FilterItem { Text = "", Value = "" },
                        new FilterItem
                        {
                            Text = "", Value = double.PositiveInfinity
                        },
                    });

                    _UserType.Add("PV", new ObservableCollection<FilterItem>
                    {
                        new FilterItem { Text = "", Value = "" },
                        new FilterItem
                        {
                            Text = "", Value = double.PositiveInfinity
                        },
                    });

                    _UserType.Add("电脑pv", new ObservableCollection<FilterItem>
                    {
                        new FilterItem { Text = "", Value = "" },
                        new FilterItem
                        {
                            Text = "", Value = double.PositiveInfinity
                        },
                    });

                    _UserType.Add("移动pv", new ObservableCollection<FilterItem>
                    {
                        new FilterItem { Text = "", Value = "" },
                        new FilterItem
                        {
                            Text = "", Value = double.PositiveInfinity
                        },
                    });

                    _UserType.Add("竞争激烈程度", new ObservableCollection<FilterItem>
                    {
                        new FilterItem { Text = "", Value = "" },
                        new FilterItem
                        {
                            Text = "", Value = double.PositiveInfinity
                        },
                    });
                    // Joining every Reasons string and splitting again on "||" breaks multi-reason
                    // rows into single reasons. For example, "搜索相关||类目相关" and "搜索相关" give three
                    // entries.
                    var lst2 = string.Join("||", lst.ToArray()).Split(new[]
                    {
                        "||"
                    }, StringSplitOptions.None).ToList();
                    var lstcheck = new List<string>();
                    new ObservableCollection<FilterItem>();
                    foreach (var i in lst2)
                    {
                        var item = new FilterItem();
                        item.Text = i;
                        item.Check = false;
                        item.Value = i;
                        // Empty pieces are skipped and lstcheck removes duplicates, so each
                        // distinct reason appears once, in the order first seen. With the example
                        // above, that is "搜索相关" then "类目相关".
                        if (i != "")
                        {
                            if (!lstcheck.Contains(i))
                            {
                                _UserType["匹配原因"].Add(item);
                                lstcheck.Add(i);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error("设置自定义筛选数据绑定出错", ex);
            }
        }

        /// <summary>
        ///     设置筛选条件
        /// </summary>
        /// <param name="CloumnName"></param>
        /// <param name="FilterSign"></param>
        /// <param name="lst"></param>
        /// <param name="filterType"></param>
        /// <param name="QueryField"></param>
        private void Set_PopupFilter_Sure_Delegate(string CloumnName, FilterSign FilterSign,
            List<FilterItem> lst, FilterEnum filterType, string QueryField)
        {
            try
            {
                // Popup confirm callback. It stores the popup's selection, refreshes the filter
                // labels and reloads the grid with the filtered rows.
                if (_UserType != null && _UserType.Count > 0)
                {
                    if (CloumnName == "推荐出价" || CloumnName == "PV" || CloumnName == "电脑pv" ||
                        CloumnName == "移动pv" || CloumnName == "竞争激烈程度")
                    {
                        // For range columns, lst holds the two bounds from the popup, and they
                        // replace the stored pair. Enum columns are not copied here; their checks
                        // are read from the items already in _UserType, which the popup was given
                        // as its source.
                        _UserType[CloumnName] = new ObservableCollection<FilterItem>
                        {
                            new FilterItem { Text = lst[0].Text, Value = lst[0].Value },
                            new FilterItem { Text = lst[1].Text, Value = lst[1].Value },
                        };
                        // A range label is shown only when the range differs from the full span 0
                        // to infinity. For example, bounds 100 and infinity give the label "100，∞"
                        // style text, while 0 and infinity add no label.
                        if (lst[0].Value.ToDouble() != 0 || lst[1].Value.ToDouble() != double.PositiveInfinity)
                        {
                            var str = lst[0].Value + "，" + lst[1].Value;
                            _Set_FilterLabel_Context(CloumnName, str);
                        }
                    }

                    if (CloumnName == "匹配原因")
                        TrackExtensionKeywordManager.ClickV2Async(
                            EExtensionKeywordModuleCodeV2.拓展结果, 1001000, "筛选匹配原因");

                    // Every column with checked values gets its label created or updated with
                    // those values joined by "||". For example, checking 高 and 低 under PV需求 gives
                    // "高||低".
                    if (lst.Count > 0)
                    {
                        foreach (var item in _UserType)
                        {
                            var lstcomm = new List<string>();
                            foreach (var fitem in item.Value)
                                if (fitem.Check)
                                    lstcomm.Add(fitem.Value.ToString());

                            if (lstcomm != null && lstcomm.Count > 0)
                            {
                                var str = string.Join("||", lstcomm.ToArray());
                                _Set_FilterLabel_Context(item.Key, str);
                            }
                        }
                    }

                    // The filter is recomputed from the full SearchResult each time, so the result
                    // does not depend on earlier filtering.
                    ToLoad(_GetSearchResultFilter());
                }

                // The total shown is the number of rows now loaded into the helper, meaning the
                // filtered count.
                CountLabel_KeywordCount.Total = _dGridHelper.ToGetAllDatas().Count;
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error("设置筛选条件出错" + ex);
            }
        }

        /// <summary>
        ///     获取筛选后的结果
        /// </summary>
        /// <returns></returns>
        private List<KRResultView> _GetSearchResultFilter()
        {
            // returnLstView collects rows that pass the categorical and range tests.
            // returnLstViewAll is filled only when reasons are checked, and it is also what the
            // catch block returns.
            var returnLstView = new List<KRResultView>();

            var returnLstViewAll = new List<KRResultView>();
            var lstReasons = new List<string>();
            var lstPVdes = new List<string>();
            var lstAlldes = new List<string>();

            try
            {
                foreach (var item in _UserType["匹配原因"])
                    if (item.Check)
                        lstReasons.Add(item.Value.ToString());
                foreach (var item in _UserType["PV需求"])
                    if (item.Check)
                        lstPVdes.Add(item.Value.ToString());
                foreach (var item in _UserType["竞争程度"])
                    if (item.Check)
                        lstAlldes.Add(item.Value.ToString());
                foreach (KRResultView o in SearchResult)
                {
                    // Checked values are joined into one string, and a row passes when its text is
                    // a substring of that string. For example, with 高 and 低 checked, str1 is
                    // "高||低": a row with competitionText "中" fails and one with "低" passes.
                    var str1 = string.Join("||", lstAlldes.ToArray());
                    var str2 = string.Join("||", lstPVdes.ToArray());
                    var bo1 = false;
                    // With nothing checked, Contains("") is true for any string, so the column
                    // does not filter.
                    if (lstAlldes.Count == 0)
                        bo1 = str1.Contains("");
                    else
                        bo1 = str1.Contains(o.competitionText);

                    var bo2 = false;
                    if (lstPVdes.Count == 0)
                        bo2 = str2.Contains("");
                    else
                        bo2 = str2.Contains(o.PVText);


                    // All five ranges must hold at once, and each is half-open. For example, PV
                    // bounds 100 and 1000 keep PV 100 but drop PV 1000.
                    if (bo1)
                        if (bo2)
                            if (o.recBid.ToDouble() >= _UserType["推荐出价"][0].Value.ToDouble() &&
                                o.recBid.ToDouble() < _UserType["推荐出价"][1].Value.ToDouble() &&
                                o.PV.ToDouble() >= _UserType["PV"][0].Value.ToDouble() &&
                                o.PV.ToDouble() < _UserType["PV"][1].Value.ToDouble() &&
                                o.pcPV.ToDouble() >= _UserType["电脑pv"][0].Value.ToDouble() &&
                                o.pcPV.ToDouble() < _UserType["电脑pv"][1].Value.ToDouble() &&
                                o.mobilePV.ToDouble() >= _UserType["移动pv"][0].Value.ToDouble() &&
                                o.mobilePV.ToDouble() <
                                _UserType["移动pv"][1].Value.ToDouble() &&
                                o.competition.ToDouble() >= _UserType["竞争激烈程度"][0].Value.ToDouble() &&
                                o.competition.ToDouble() < _UserType["竞争激烈程度"][1].Value.ToDouble())
                                returnLstView.Add(o);
                }

                // A row passes when its Reasons string contains any checked reason. Rows are added
                // reason by reason, and Contains keeps each row only once. Without checked
                // reasons, the rows that passed the earlier tests are returned in their
                // SearchResult order.
                if (lstReasons.Count > 0)
                {
                    foreach (var item in lstReasons)
                        foreach (var info in returnLstView)
                        {
                            if (info.Reasons.Contains(item))
                                if (!returnLstViewAll.Contains(info))
                                    returnLstViewAll.Add(info);
                        }

                    return returnLstViewAll;
                }

                return returnLstView;
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error("获取筛选结果出错", ex);
                // On an exception, whatever returnLstViewAll had collected is returned, which is
                // empty unless the failure happened during the reasons pass.
                return returnLstViewAll;
            }
        }

        /// <summary>
        ///     设置筛选标签的筛选条件
        /// </summary>
        /// <param name="Filtertext"></param>
        /// <param name="queryfield"></param>
        private void _Set_FilterLabel_Context(string Filtertext, string queryfield)
        {
            // Looks for an existing label for the column by matching FilterColumn, so each column
            // has at most one label and a repeat call updates its text.
            var blHave = false;
            for (var i = 0; i < FilterControl.HeaderList.Count; i++)
                if (FilterControl.HeaderList[i].FilterColumn == Filtertext)
                {
                    var filterLabel = FilterControl.HeaderList[i];
                    aFilterControl.UpdateFilterLabel(filterLabel, queryfield, Filtertext);
                    blHave = true;
                    break;
                }

            // No label for this column yet, so one is appended to HeaderList and the control is
            // asked to create its visual.
            if (!blHave)
            {
                FilterControl.HeaderList.Add(new FilterLabel
                {
                    FilterContext = queryfield,
                    FilterColumn = Filtertext
                });
                aFilterControl.InitNewFilterLabel();
            }

            aFilterControl.FilterClear.Visibility = Visibility.Visible;
            aFilterControl.Visibility = Visibility.Visible;
        }

        /// <summary>
        ///     筛选界面的tag清除处理
        /// </summary>
        private void FilteControl_FilterClearEvent(object sender, RoutedEventArgs e)
        {
            // Removes as many children from the start of the wrap panel as there are labels, which
            // relies on the labels occupying the first panel positions.
            FilterControl.MainWrapPanel.Children.RemoveRange(0, FilterControl.HeaderList.Count);
            FilterControl.HeaderList.Clear();
            aFilterControl.Visibility = Visibility.Collapsed;
            // The filter sources are rebuilt, so every column's checks and ranges are reset.
            foreach (var item in SearchWorldCountPopup.FilterItemSource) item.Check = false;
            // Rebuilding _UserType resets every range to its initial bounds and unchecks every
            // enum value, matching the cleared labels.
            _Set_FilterItemSource();
            // With every filter cleared, the full result list is reloaded without calling
            // _GetSearchResultFilter. ToLoad sorts it in place.
            ToLoad(SearchResult);
            CountLabel_KeywordCount.Total = _dGridHelper.ToGetAllDatas().Count;
        }

        /// <summary>
        ///     列头标签的筛选
        /// </summary>
        private void FilteControl_FilterHeaderCloseEvent(object sender, RoutedEventArgs e)
        {
            try
            {
                // The sender is the label being closed. Its entry is removed from HeaderList by
                // column name, first match only.
                var CurrentColumn = sender as FilterLabel;
                for (var i = 0; i < FilterControl.HeaderList.Count; i++)
                    if (FilterControl.HeaderList[i].FilterColumn == CurrentColumn.FilterColumn)
                    {
                        FilterControl.HeaderList.RemoveAt(i);
                        break;
                    }

                switch (CurrentColumn.FilterColumn)
                {
                    case "推荐出价":
                        // Closing a range label restores the full span 0 to infinity, so every row
                        // passes this column's range test again.
                        _UserType["推荐出价"][0].Value = 0;
                        _UserType["推荐出价"][1].Value = double.PositiveInfinity;
                        break;

                    case "PV":
                        _UserType["PV"][0].Value = 0;
                        _UserType["PV"][1].Value = double.PositiveInfinity;
                        break;

                    case "电脑pv":
                        _UserType["电脑pv"][0].Value = 0;
                        _UserType["电脑pv"][1].Value = double.PositiveInfinity;
                        break;

                    case "移动pv":
                        _UserType["移动pv"][0].Value = 0;
                        _UserType["移动pv"][1].Value = double.PositiveInfinity;
                        break;

                    case "竞争激烈程度":
                        _UserType["竞争激烈程度"][0].Value = 0;
                        _UserType["竞争激烈程度"][1].Value = double.PositiveInfinity;
                        break;
                }

                // Closing an enum label unchecks every value of that column, so its Contains("")
                // path lets every row through.
                foreach (var item in _UserType)
                    if (item.Key == CurrentColumn.FilterColumn)
                        foreach (var filterItem in item.Value)
                            filterItem.Check = false;

                CurrentColumn.Visibility = Visibility.Collapsed;
                FilterControl.MainWrapPanel.Children.Remove(CurrentColumn);
                // Filters are recomputed with the closed column reset and the other columns
                // unchanged.
                ToLoad(_GetSearchResultFilter());
                CountLabel_KeywordCount.Total = _dGridHelper.ToGetAllDatas().Count;
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error("Filter close error !!!", ex);
            }
        }

        /// <summary>
        ///     获取筛选弹窗条件
        /// </summary>
        /// <returns></returns>
        internal static ObservableCollection<FilterItem> CreateSignItems(
            List<FilterItem> lst)
        {
            // Builds the four text-match operators for a filter popup: contains, equals, not
            // contains and not equals. "Contains" starts checked.
            var lstItem = new ObservableCollection<FilterItem>();
            lstItem.Add(new FilterItem
            {
                FilterSign = FilterSign.Like,
                Text = "包含",
                Value = "LIKE",
                Check = true
            });
            lstItem.Add(new FilterItem
            {
                FilterSign = FilterSign.Equal,
                Text = "等于",
                Value = "＝"
            });
            lstItem.Add(new FilterItem
            {
                FilterSign = FilterSign.NotLike,
                Text = "不包含",
                Value = "NOT LIKE"
            });
            lstItem.Add(new FilterItem
            {
                FilterSign = FilterSign.UnEqual,
                Text = "不等于",
                Value = "≠"
            });
            // When earlier conditions exist, the operator whose FilterSign matches the first
            // condition is also marked checked, and the search stops at that match.
            if (lst != null && lst.Count > 0)
                foreach (var item in lstItem)
                    if (item.FilterSign == lst[0].FilterSign)
                    {
                        item.Check = true;
                        break;
                    }

            return lstItem;
        }

        #region 功能方法---BEGIN

        /// <summary>
        ///     加载搜索结果数据
        /// </summary>
        /// <param name="_SerachResult">要搜索的记录</param>
        public void ToLoad(List<KRResultView> _SerachResult)
        {
            try
            {
                // Sorts the given list in place, so passing SearchResult reorders SearchResult
                // itself. The sort key is _SortColumn, compared case-insensitively by lowering it.
                if (!string.IsNullOrEmpty(_SortColumn))
                    _SerachResult.Sort((x, y) =>
                    {
                        switch (_SortColumn.ToLower())
                        {
                            case "n":
                                // The sign multiplier flips the order for descending. For example,
                                // with Desc, x.competition 5 and y.competition 2 give CompareTo 1
                                // times -1, which is -1, so x comes first.
                                return (_order == Order.Desc ? -1 : 1) *
                                       x.competition.ToDouble().CompareTo(y.competition.ToDouble());
                            case "o":
                                return (_order == Order.Desc ? -1 : 1) *
                                       x.competitionText.CompareTo(y.competitionText);
                            case "p":
                                return (_order == Order.Desc ? -1 : 1) * x.PVText.CompareTo(y.PVText);
                            case "t":
                                return (_order == Order.Desc ? -1 : 1) *
                                       x.recBid.ToDouble().CompareTo(y.recBid.ToDouble());
                            case "u":
                                return (_order == Order.Desc ? -1 : 1) * x.PV.ToDouble().CompareTo(y.PV.ToDouble());
                            case "v":
                                return (_order == Order.Desc ? -1 : 1) *
                                       x.pcPV.ToDouble().CompareTo(y.pcPV.ToDouble());
                            case "w":
                                return (_order == Order.Desc ? -1 : 1) *
                                       x.mobilePV.ToDouble().CompareTo(y.mobilePV.ToDouble());
                            case "keywrd":
                                return (_order == Order.Desc ? -1 : 1) *
                                       x.Keyword.CompareTo(y.Keyword);
                            default:
                                // Any key not listed here returns 1 for every pair.
                                return 1;
                        }
                    });

                // Hands the sorted list to the grid helper, which replaces its current rows.
                _BindDataTableDataBind(_SerachResult);
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }

        #region 功能方法 -BEGIN

        /// <summary>
        ///     全选
        /// </summary>
        private void SelectAll()
        {
            try
            {
                // Returns while _SetAllSelectValue is changing the header checkbox, so the Checked
                // event it raises does not start a second select-all.
                if (_IsAllCheck) return;

                // Selection is cleared and then every row index is set, so the result is all rows
                // selected whatever the previous state. The grid is refreshed once, after the
                // loop.
                _dGridHelper.ToClearSelect();
                var lst = _dGridHelper.ToGetAllDatas();
                if (lst != null)
                    for (var i = 0; i < lst.Count; i++)
                        _dGridHelper.ToSetSelect(i);

                _dGridHelper.ToBindingDataUpdate();

                // Sets the header checkbox to checked through the guarded setter, so it shows the
                // new state without re-entering this method.
                _SetAllSelectValue(true);
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }

        #endregion

        #region 功能方法 -BEGIN
        //【记录绑定】

        /// <summary>
        ///     记录绑定，采用webservice的原因，所以自己处理索引绑定数据，然后加载
        /// </summary>
        /// <param name="lst"></param>
        private void _BindDataTableDataBind(List<KRResultView> lst)
        {
            try
            {
                // The clear, load and update steps must run in this order: old rows go first, new
                // ones are indexed, and only then is the grid refreshed.
                _dGridHelper.ToBindingDataClear();
                _dGridHelper.ToLoadBindingDataIndex(lst);
                _dGridHelper.ToBindingDataUpdate();
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error("设置datatable绑定数据出错", ex);
            }
        }

        #endregion END

        #region 网格业务操作的处理事件

        /// <summary>
        ///     dg助手，排序，重写，、拷贝
        /// </summary>
        private void CopyItemHelper_CopyItemEvent(object o1, object o2)
        {
            try
            {
                // The helper passes two row objects, and both are cast to KRResultView before
                // KRResultView.Copy is called with them in the order given.
                var obj1 = o1 as KRResultView;
                var obj2 = o2 as KRResultView;
                obj1.Copy(obj2);
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }

        /// <summary>
        ///     dg助手，全选
        /// </summary>
        private void SelectHelper_SelectAllEvent(object sender, RoutedEventArgs e)
        {
            try
            {
                //全选数据
                SelectAll();
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }

        /// <summary>
        ///     dg助手，清除全选
        /// </summary>
        private void SelectHelper_ClearAllEvent(object sender, RoutedEventArgs e)
        {
            try
            {
                //清除全选
                ClearAll();
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }

        /// <summary>
        ///     dg助手，排除，重写，设置数据
        /// </summary>
        private void GridHelper_SetSelectValueEvent(object selectItem, bool val)
        {
            try
            {
                // Called by the helper for each selection change, so a row's IsCheck mirrors its
                // selection state.
                var obj = selectItem as KRResultView;
                obj.IsCheck = val;
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }

        /// <summary>
        ///     全选，选择和不选
        /// </summary>
        /// <param name="value">true 全选，false 无选，null 未选</param>
        private void _SetAllSelectValue(bool? value)
        {
            // _IsAllCheck stays true only while IsChecked is being assigned. The Checked or
            // Unchecked events this raises reach SelectAll or ClearAll, which see the flag and
            // return.
            InvokeHelper.InvokeOnCheck(CheckBox_AllSelect, () =>
            {
                _IsAllCheck = true;
                CheckBox_AllSelect.IsChecked = value;
                _IsAllCheck = false;
            }, "", 0);
        }

        /// <summary>
        ///     勾选个数改变
        /// </summary>
        private void GridHelper_SelectCountChangedEvent(int selectCount, int allCount)
        {
            try
            {
                CountLabel_KeywordCount.Number = selectCount;
                // Maps counts to the header checkbox's three states. For example, 0 of 10 gives
                // false, 10 of 10 gives true, and 3 of 10 gives null, the mixed state. An empty
                // grid shows unchecked.
                if (allCount == 0 || selectCount == 0)
                    _SetAllSelectValue(false);
                else if (selectCount == allCount)
                    _SetAllSelectValue(true);
                else
                    _SetAllSelectValue(null);
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }

        /// <summary>
        ///     全选
        /// </summary>
        private void CommandBindingGridSearch_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                SelectAll();
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }

        /// <summary>
        ///     允许修改数据
        /// </summary>
        private void Case_ExMenuItem_Editable_CommandCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // The edit command is enabled in every state.
            e.CanExecute = true;
        }

        private void Copy_ExMenuItem_CommandCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        ///     ctrl+A
        /// </summary>
        private void CommandBindingGrid_Search_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Another select-all entry point. Unlike CommandBindingGridSearch_Executed, it does
            // not catch exceptions.
            SelectAll();
        }

        /// <summary>
        ///     拷贝 右键拷贝
        /// </summary>
        private void Copy_ExMenuItem_CommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Copying requires a login. When MainManager.Login() returns false, nothing is
                // copied.
                if (!MainManager.Login())
                    return;

                if (_dGridHelper.ToGetSelectCount() == 0) return;
                var str = new StringBuilder(1024);
                // Writes one selected word per line, in the order the helper returns the
                // selection.
                foreach (KRResultView wordRankResult in _dGridHelper.ToGetSelectedDatas()) str.AppendLine(wordRankResult.word);

                Clipboard.SetDataObject(str.ToString());

                // The confirmation alert is shown, the calling thread sleeps 400 ms, and the alert
                // is then closed.
                var alert = new CopyAlert {Owner = MainManager.MainWindow};
                alert.Show();
                Thread.Sleep(400);
                alert.Close();
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error("设置dg剪切板出错", ex);
            }
        }

        /// <summary>
        ///     清除全选
        /// </summary>
        private void ClearAll()
        {
            try
            {
                // Returns while the header checkbox is being set in code, so the Unchecked event
                // from _SetAllSelectValue does not clear the selection again.
                if (_IsAllCheck)
                    return;

                // When nothing is selected, neither the grid nor the header checkbox is touched.
                if (_dGridHelper.ToGetSelectCount() != 0)
                {
                    _dGridHelper.ToClearSelect();
                    _dGridHelper.ToBindingDataUpdate();
                    _SetAllSelectValue(false);
                }
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }

        #endregion END

        #endregion END

        #region Click

        /// <summary>
        ///     导出
        /// </summary>
        private void SearchWord_Menu_Export_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The export click is tracked before the login check, so it is counted even when
                // the login fails.
                TrackExtensionKeywordManager.ClickV2Async(
                    EExtensionKeywordModuleCodeV2.拓展结果, 3001000, "导出Excel文件");
                if (!MainManager.Login()) return;

                if (_dGridHelper.ToGetAllDatas().Count == 0) return;
                // A selection exports only the selected rows. Otherwise the user is asked before
                // every loaded row is exported. An empty grid exports nothing and shows no prompt.
                if (_dGridHelper.ToGetSelectCount() > 0)
                {
                    ExportKeywordClass.ExportKeyword(_dGridHelper.ToGetSelectedDatas());
                }
                else
                {
                    if (MessageDialog.Show("是否导出全部数据 ?", "提示", MessageBoxButton.YesNo) == MessageBoxResult.No)
                        return;


                    ExportKeywordClass.ExportKeyword(_dGridHelper.ToGetAllDatas());
                }
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error("导出excel文件--error", ex);
            }
        }

        /// <summary>
        ///     打开登录弹窗
        /// </summary>
        private void userName_MouseDown(object sender, RoutedEventArgs e)
        {
            MainManager.Login();
        }

        /// <summary>
        ///     复制关键词
        /// </summary>
        private void WordCopy_Button_MouseDown(object sender, RoutedEventArgs e)
        {
            try
            {
                //埋点
                TrackExtensionKeywordManager.ClickV2Async(
                    EExtensionKeywordModuleCodeV2.拓展结果, 2001000, "复制关键词");

                //验证是否登录
                if (!MainManager.Login())
                    return;

                if (_dGridHelper.ToGetSelectCount() == 0)
                {
                    MessageDialog.Show("请先选择要复制的关键词");
                    return;
                }

                var str = new StringBuilder(1024);

                foreach (KRResultView wordRankResult in _dGridHelper.ToGetSelectedDatas()) str.AppendLine(wordRankResult.word);

                var value = str.ToString();
                Clipboard.Clear();
                Clipboard.SetText(value);
                var alert = new CopyAlert {Owner = MainManager.MainWindow};
                alert.Show();
                Thread.Sleep(400);
                alert.Close();
                TrackExtensionKeywordManager.ClickV2Async(
                    EExtensionKeywordModuleCodeV2.拓展结果, 2001001, "复制关键词成功");
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error("设置dg剪切板出错", ex);
            }
        }

        /// <summary>
        ///     关闭软件
        /// </summary>
        private void CloseMenu_Click(object sender, RoutedEventArgs e)
        {
            // With no loaded rows, the process exits at once without asking.
            if (_dGridHelper.ToGetAllDatas().Count == 0)
            {
                Environment.Exit(0);
                return;
            }

            // Yes exports every loaded row and then exits, No exits without exporting, and Cancel
            // or closing the dialog keeps the application running.
            var res = MessageDialog.Show("拓展结果尚未导出，是否导出后退出？",
                "提示",
                MessageBoxButton.YesNoCancel
            );

            //导出并结束
            if (res == MessageBoxResult.Yes)
            {
                // When the login fails, the method returns and the application keeps running
                // instead of exiting.
                if (!MainManager.Login())
                    return;

                ExportKeywordClass.ExportKeyword(_dGridHelper.ToGetAllDatas());
                Environment.Exit(0);
            }
            //直接结束
            else if (res == MessageBoxResult.No)
            {
                Environment.Exit(0);
            }
        }

        /// <summary>
        ///     打开拓词工具
        /// </summary>
        private void To_KeywordSearch_Tool_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var btn = sender as Button;
                var idx = btn.Tag as string;
                // The button's Tag string, "0" through "5", picks the link to open and the
                // tracking code, from 1001000 to 1006000 in steps of 1000. The tracking text
                // includes the button content. Any other tag does nothing.
                switch (idx)
                {
                    //关注公众号
                    case "0":
                        Process.Start("http://images.example/microsoft/toolsGZ.png");
                        TrackExtensionKeywordManager.ClickV2Async(
                            EExtensionKeywordModuleCodeV2.拓词工具, 1001000, "拓词工具-" + btn.Content);
                        break;
                    //下载拓展思维工具
                    case "1":
                        Process.Start(URLConfigs.ToolExtendIdea_DownloadHost);
                        TrackExtensionKeywordManager.ClickV2Async(
                            EExtensionKeywordModuleCodeV2.拓词工具, 1002000, "拓词工具-" + btn.Content);
                        break;
                    case "2":
                        Process.Start("http://tools.example/");
                        TrackExtensionKeywordManager.ClickV2Async(
                            EExtensionKeywordModuleCodeV2.拓词工具, 1003000, "拓词工具-" + btn.Content);
                        break;
                    case "3":
                        Process.Start("http://training.example/index.php/Students/student/id/30");
                        TrackExtensionKeywordManager.ClickV2Async(
                            EExtensionKeywordModuleCodeV2.拓词工具, 1004000, "拓词工具-" + btn.Content);
                        break;
                    case "4":
                        Process.Start("http://skills.example/");
                        TrackExtensionKeywordManager.ClickV2Async(
                            EExtensionKeywordModuleCodeV2.拓词工具, 1005000, "拓词工具-" + btn.Content);
                        break;
                    case "5":
                        Process.Start("http://planner.example/");
                        TrackExtensionKeywordManager.ClickV2Async(
                            EExtensionKeywordModuleCodeV2.拓词工具, 1006000, "拓词工具-" + btn.Content);
                        break;
                }
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error("To_KeywordSearch_Tool_Click" + ex);
            }
        }

        #region 清空

        /// <summary>
        ///     清空搜索词框内容
        /// </summary>
        private void TextBlock_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Clears whichever editor matches the clicked text block's Name. Each editor's
            // TextChanged handler then resets its count label.
            switch ((sender as TextBlock).Name)
            {
                case "TextBlock_ClearSearchList":
                    TextBox_WordList.Text = "";
                    break;
                case "TextBlock_ClearContainKeyword":
                    TextBox_ContainKeyword.Text = "";
                    break;
                case "TextBlock_ClearExcludeKeyword":
                    TextBox_ExcludeKeyword.Text = "";
                    break;
            }
        }

        #endregion

        /// <summary>
        ///     搜索
        /// </summary>
        private void Button_StartExtension_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Start flow: read and clean the three word lists, validate their counts, reset
                // filter labels and progress, then run the search on a worker thread.
                TrackExtensionKeywordManager.ClickV2Async(
                    EExtensionKeywordModuleCodeV2.开始拓展, 1001000, "点击开始拓展");
                // Each getter returns cleaned, deduplicated, non-empty lines, never null. An empty
                // input box gives an empty list.
                var seedwords = _getseedwordlist();
                var containwords = _getcontainwordlist();
                var excludewordlist = _getexcludewordlist();
                if (seedwords.Count == 0)
                {
                    MessageDialog.Show("请输入要拓展的关键词");
                    TextBox_WordList.Focus();
                    return;
                }

                // Seed words over the account permission open the contact dialog and stop the
                // search. The limit is AppGlobal.Permission.seedkcount.
                if (seedwords.Count > AppGlobal.Permission.seedkcount)
                {
                    TrackExtensionKeywordManager.ClickV2Async(
                        EExtensionKeywordModuleCodeV2.开始拓展, 4002000, "拓展个数大于限制数量");
                    new ContactService {Owner = MainManager.MainWindow}.ShowDialog();
                    return;
                }

                // Over 1000 seeds is only tracked; the search still runs.
                if (seedwords.Count > 1000)
                    TrackExtensionKeywordManager.ClickV2Async(
                        EExtensionKeywordModuleCodeV2.开始拓展, 4003000, "拓展个数大于1000");
                // More than Total (10) must-contain or exclude words stops the search with a
                // message. Exactly 10 is accepted.
                if (containwords != null && containwords.Count > CountLabel_ContainKeyword.Total)
                {
                    MessageDialog.Show(string.Format("包含词最多{0}个",
                        CountLabel_ContainKeyword.Total));
                    TextBox_ContainKeyword.Focus();
                    return;
                }

                if (excludewordlist != null && excludewordlist.Count > CountLabel_ExcludeKeyword.Total)
                {
                    MessageDialog.Show(string.Format("排除词最多{0}个",
                        CountLabel_ExcludeKeyword.Total));
                    TextBlock_ClearExcludeKeyword.Focus();
                    return;
                }

                //清空搜索过滤的数据
                if (FilterControl.MainWrapPanel != null)
                {
                    // Removes the filter labels left from the previous search, because
                    // _Set_FilterItemSource rebuilds the filter sources for the new result.
                    FilterControl.MainWrapPanel.Children
                        .RemoveRange(0, FilterControl.HeaderList.Count);
                    FilterControl.HeaderList.Clear();
                }

                // Rewrites the seed box with the cleaned, deduplicated words, one per line, so the
                // user sees exactly what will be searched.
                TextBox_WordList.Clear();

                foreach (var word in seedwords) TextBox_WordList.AppendText(word + "\n");

                Label_ExtensionComplate.Content = "正在拓展...";


                // Unchecking here raises Unchecked with _IsAllCheck false, so ClearAll runs and
                // clears any selection from the previous result.
                CheckBox_AllSelect.IsChecked = false;

                // The Start button is hidden and Pause shown, and _SearchCompleted swaps them
                // back. The progress and selected counts start at 0.
                Button_StartExtension.Visibility = Visibility.Hidden;
                Button_PauseExtension.Visibility = Visibility.Visible;
                Grid_CenterPage.Visibility = Visibility.Collapsed;
                aFilterControl.Visibility = Visibility.Collapsed;
                ProgressBar_Keyword.Value = 0;
                CountLabel_KeywordCount.Number = 0;
                CountLabel_Progress.Number = 0;


                // The new thread replaces the field so Pause can abort this search. The three
                // lists are captured by the lambda and read on the worker.
                thread = new Thread(() =>
                {
                    _GetExtensionKeyword(seedwords, excludewordlist, containwords);
                })
                {
                    // A background thread does not keep the process alive, so Environment.Exit or
                    // closing the app does not wait for it.
                    IsBackground = true
                };
                thread.Start();
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error(ex);
            }
        }

        /// <summary>
        ///     获取搜索词框的关键词
        /// </summary>
        private List<string> _getseedwordlist()
        {
            var serachList = new List<string>();
            // A blank or whitespace-only box returns an empty list without scanning lines.
            if (string.IsNullOrEmpty(TextBox_WordList.Text.Trim()))
                return serachList;
            IList<DocumentLine> lineList = TextBox_WordList.TextArea.Document.Lines;
            // Removes every character other than ASCII letters and digits, CJK ideographs from
            // U+4E00 to U+9FA6, and '|'. For example, "  red-apple 2! " becomes "redapple2".
            var pattern = "([^0-9a-zA-Z\u4e00-\u9fa6\\|])";
            for (var index = 0; index < lineList.Count; index++)
            {
                var docline = lineList[index];
                var textLine = TextBox_WordList.Document.GetText(docline.Offset, docline.Length).Trim();
                textLine = Regex.Replace(textLine, pattern, "");
                // Cleaned lines that end up empty are dropped, and repeats keep only their first
                // occurrence, so the list is in input order.
                if (!string.IsNullOrEmpty(textLine) && !serachList.Contains(textLine))
                    serachList.Add(textLine);
            }

            return serachList;
        }

        /// <summary>
        ///     获取需包含词框的关键词
        /// </summary>
        private List<string> _getcontainwordlist()
        {
            var serachList = new List<string>();
            // Same cleaning and deduplication as _getseedwordlist, applied to the must-contain
            // box.
            if (string.IsNullOrEmpty(TextBox_ContainKeyword.Text.Trim()))
                return serachList;
            IList<DocumentLine> lineList = TextBox_ContainKeyword.TextArea.Document.Lines;
            var pattern = "([^0-9a-zA-Z\u4e00-\u9fa6\\|])";
            for (var index = 0; index < lineList.Count; index++)
            {
                var docline = lineList[index];
                var textLine = TextBox_ContainKeyword.Document.GetText(docline.Offset, docline.Length).Trim();
                textLine = Regex.Replace(textLine, pattern, "");
                if (!string.IsNullOrEmpty(textLine) && !serachList.Contains(textLine))
                    serachList.Add(textLine);
            }

            return serachList;
        }

        /// <summary>
        ///     获取排除词框的关键词
        /// </summary>
        private List<string> _getexcludewordlist()
        {
            var serachList = new List<string>();
            // Same cleaning and deduplication as _getseedwordlist, applied to the exclude box.
            if (string.IsNullOrEmpty(TextBox_ExcludeKeyword.Text.Trim()))
                return serachList;
            IList<DocumentLine> lineList = TextBox_ExcludeKeyword.TextArea.Document.Lines;
            var pattern = "([^0-9a-zA-Z\u4e00-\u9fa6\\|])";
            for (var index = 0; index < lineList.Count; index++)
            {
                var docline = lineList[index];
                var textLine = TextBox_ExcludeKeyword.Document.GetText(docline.Offset, docline.Length).Trim();
                textLine = Regex.Replace(textLine, pattern, "");
                if (!string.IsNullOrEmpty(textLine) && !serachList.Contains(textLine))
                    serachList.Add(textLine);
            }

            return serachList;
        }

        /// <summary>
        ///     执行拓展操作
        /// </summary>
        /// <param name="seedwords"></param>
        /// <param name="excludewordlist"></param>
        /// <param name="containwords"></param>
        private void _GetExtensionKeyword(List<string> seedwords, List<string> excludewordlist,
            List<string> containwords)
        {
            try
            {
                // Runs on the worker thread, so the spinner is switched on through the dispatcher.
                // BeginInvoke queues it without waiting.
                Image_Extension_Loading.Dispatcher.BeginInvoke(new Action(() =>
                {
                    Image_Extension_Loading.Visibility = Visibility.Visible;
                    Image_Extension_Loading.Spin = true;
                }));
                // A new list replaces SearchResult, so each search starts empty while the grid
                // keeps its old rows until the first ToLoad or bind.
                SearchResult = new List<KRResultView>();
                // Each platform method fills SearchResult through its own row builder. An
                // unmatched platform value adds no rows, so the search completes with no results.
                switch (_SearchPlat)
                {
                    case EPlatform.Baidu:
                        TrackExtensionKeywordManager.ClickV2Async(
                            EExtensionKeywordModuleCodeV2.开始拓展, 3003000, "百度关键词拓词函数");
                        _GetExtension_Baidu(seedwords, containwords, excludewordlist);
                        break;

                    case EPlatform.Sogou:
                        TrackExtensionKeywordManager.ClickV2Async(
                            EExtensionKeywordModuleCodeV2.开始拓展, 3003000, "搜狗关键词拓词函数");
                        _GetExtension_Sogou(seedwords, containwords, excludewordlist);
                        break;

                    case EPlatform.QH360:
                        TrackExtensionKeywordManager.ClickV2Async(
                            EExtensionKeywordModuleCodeV2.开始拓展, 3003000, "360关键词拓词函数");
                        _GetExtension_360(seedwords, containwords, excludewordlist);
                        break;

                    case EPlatform.Velsalix:
                        TrackExtensionKeywordManager.ClickV2Async(
                            EExtensionKeywordModuleCodeV2.开始拓展, 3003000, "神马关键词拓词函数");
                        _GetExtension_Velsalix(seedwords, containwords, excludewordlist);
                        break;

                    default:
                        break;
                }

                // Filter sources are built from the finished results, so header popups offer only
                // the reasons that actually occur.
                _Set_FilterItemSource();
                // Restores the buttons and spinner and shows the empty-result page when nothing
                // was found.
                _SearchCompleted();

                if (SearchResult.Count == 0)
                    TrackExtensionKeywordManager.ClickV2Async(
                        EExtensionKeywordModuleCodeV2.开始拓展, 4001000, "无结果");
                // Tracking of the seed, must-contain and exclude counts. containwords comes from
                // _getcontainwordlist, which never returns null.
                TrackExtensionKeywordManager.ClickV2Async(
                    EExtensionKeywordModuleCodeV2.开始拓展, 2001000, "拓展个数：" + seedwords.Count);
                TrackExtensionKeywordManager.ClickV2Async(
                    EExtensionKeywordModuleCodeV2.开始拓展, 3001000, "匹配词个数：" + containwords.Count);
                if (excludewordlist != null)
                    TrackExtensionKeywordManager.ClickV2Async(
                        EExtensionKeywordModuleCodeV2.开始拓展, 3002000, "排除词个数：" + excludewordlist.Count);
                else
                    TrackExtensionKeywordManager.ClickV2Async(
                        EExtensionKeywordModuleCodeV2.开始拓展, 3002000, "排除词个数：" + 0);
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error("_GetExtensionKeyword执行失败", ex);
            }
        }

        /// <summary>
        ///     提示拓展完成
        /// </summary>
        private void _SearchCompleted()
        {
            // UI changes go through BeginInvoke, so this method returns before they are applied.
            // The block reads SearchResult.Count when it runs on the UI thread.
            DataGrid_ExtensionResult.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (SearchResult.Count == 0)
                {
                    Grid_CenterPage.Visibility = Visibility.Visible;
                    Image_Center.Source = new BitmapImage(new Uri("/Images/empty_result.png", UriKind.RelativeOrAbsolute));
                    Label_Center.Content = "没有找到相关的拓展词";
                }

                Button_PauseExtension.Visibility = Visibility.Hidden;
                Button_StartExtension.Visibility = Visibility.Visible;
                CountLabel_KeywordCount.Total = SearchResult.Count;
                Image_Extension_Loading.Spin = false;
                Image_Extension_Loading.Visibility = Visibility.Collapsed;
                Label_ExtensionComplate.Content = "拓展完成";
                ProgressBar_Keyword.Value = 0;
            }));

            // With no results, the helper's rows are cleared directly on the calling thread, so
            // the grid does not keep rows from an earlier search.
            if (SearchResult.Count == 0)
            {
                SearchResult.Clear();
                _dGridHelper.ToBindingDataClear();
            }
        }

        /// <summary>
        ///     百度获取拓词数据
        /// </summary>
        /// <param name="seedwords"></param>
        /// <param name="containwords"></param>
        /// <param name="excludewordlist"></param>
        private void _GetExtension_Baidu(List<string> seedwords, List<string> containwords,
            List<string> excludewordlist)
        {
            try
            {
                // Seeds are queried one at a time, and progresscount is how many have finished,
                // used for the progress bar.
                var progresscount = 0;
                foreach (var item in seedwords)
                {
                    var getKRApi = new GetBaiduExtensionKeywordInfo();
                    new getKRFileIdByWordsRequestInfo();
                    var req = new getKRByQueryRequestInfo();
                    req.query = item;
                    var filter = new SeedFilter();
                    // Asks for at most 300 expansion words per seed.
                    filter.maxNum = 300;
                    // Exclude words are sent to the API as negative words, not filtered locally.
                    // An empty list sends an empty array.
                    if (excludewordlist != null && excludewordlist.Count <= 10)
                        filter.negativeWords = excludewordlist.ToArray();
                    req.seedFilter = filter;
                    req.seedFilter = filter;
                    var result = new List<KRResult>();
                    // First attempt uses the account passed inline. Only when that fails do the
                    // retries below use the default account.
                    var apiStatus = getKRApi.GetExtensionKeywordInfo("YOUR_API_USERNAME",
                        "YOUR_API_PASSWORD",
                        req);
                    // Up to three retries with MainManager's default account, stopping at the
                    // first success. If all fail, result stays an empty list and this seed adds no
                    // rows.
                    if (apiStatus.status != ResultStatus.Success)
                        for (var i = 0; i < 3; i++)
                        {
                            var accountSetting = MainManager.GetDefaultSpeedAccount();
                            apiStatus = getKRApi.GetExtensionKeywordInfo(accountSetting.UserName,
                                accountSetting.Password,
                                req);
                            if (apiStatus.status == ResultStatus.Success)
                            {
                                result = apiStatus.body.data;
                                break;
                            }
                        }
                    else
                        result = apiStatus.body.data;

                    // Must-contain words are applied locally: a result is kept when its word
                    // contains any of them. For example, with "price" and "cheap", "cheap flights"
                    // is kept.
                    if (containwords.Count > 0)
                    {
                        foreach (var krResult in result)
                            if (containwords.Any(w => krResult.word.Contains(w)))
                                _Set_ExtensionKeyword(krResult, item);
                    }
                    else
                    {
                        foreach (var krResult in result) _Set_ExtensionKeyword(krResult, item);
                    }

                    progresscount++;
                    _Set_ProgressBar(seedwords, progresscount);
                    // The grid is reloaded, sorted, after every seed, so rows appear while the
                    // search is still running.
                    ToLoad(SearchResult);
                }

                // Baidu rows fill the numeric fields, so columns 5 and 9 are shown and 6 and 10
                // hidden. Sogou reverses this.
                DataGrid_ExtensionResult.Dispatcher.Invoke(new Action(() =>
                {
                    DataGrid_ExtensionResult.Columns[5].Visibility = Visibility.Visible;
                    DataGrid_ExtensionResult.Columns[6].Visibility = Visibility.Collapsed;

                    DataGrid_ExtensionResult.Columns[9].Visibility = Visibility.Visible;
                    DataGrid_ExtensionResult.Columns[10].Visibility = Visibility.Collapsed;
                }));
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error("获取百度拓展词", ex);
            }
        }

        /// <summary>
        ///     赋值拓词表数据
        /// </summary>
        /// <param name="krResult"></param>
        /// <param name="query"></param>
        private void _Set_ExtensionKeyword(KRResult krResult, string query)
        {
            var KRResultModel = new KRResultView();
            KRResultModel.Keyword = query;
            KRResultModel.word = krResult.word;
            // Several show reasons are stored as one "||"-joined string, the separator that
            // _Set_FilterItemSource splits on. With no reasons, the row gets "搜索相关".
            var reason = string.Join("||", krResult.showReasons.ToArray());
            if (reason == "")
                KRResultModel.Reasons = "搜索相关";
            else
                KRResultModel.Reasons = string.Join("||", krResult.showReasons.ToArray());

            KRResultModel.PV = krResult.PV.ToString();
            KRResultModel.pcPV = krResult.pcPV.ToString();
            KRResultModel.mobilePV = krResult.mobilePV.ToString();
            KRResultModel.recBid = krResult.recBid.ToString();
            KRResultModel.competition = krResult.competition.ToString();
            KRResultModel.IsCheck = false;
            SearchResult.Add(KRResultModel);
        }

        /// <summary>
        ///     搜狗获取拓词数据
        /// </summary>
        /// <param name="seedwords"></param>
        /// <param name="containwords"></param>
        /// <param name="excludewordlist"></param>
        private void _GetExtension_Sogou(List<string> seedwords, List<string> containwords,
            List<string> excludewordlist)
        {
            var progresscount = 0;
            // One client and one filter are reused for every seed. maxNumSpecified must be true
            // for maxNum to take effect in the request.
            var getKRApi = new GetSogouExtensionKeywordInfo();
            var filter = new Privonex.sogouapi.Sougou.KRService.FilterType();
            filter.maxNum = 300;
            filter.maxNumSpecified = true;
            foreach (var item in seedwords)
            {
                // Each request carries a single seed word, so only the first body entry is read
                // below.
                var apiResult = getKRApi.GetExtensionKeywordInfo(new List<string>
                {
                    item
                }, filter);
                // When body is null, this seed adds no rows but still counts toward progress.
                if (apiResult.body != null)
                {
                    var str_innerwords = string.Join("||", containwords.ToArray());
                    var str_exceptwords = string.Join("||", excludewordlist.ToArray());
                    // Must-contain and exclude words are both applied locally here, by substring.
                    // The joined strings are empty exactly when a list is empty, because the
                    // getters drop empty lines, and that picks one of four branches.
                    if (!string.IsNullOrEmpty(str_innerwords) && !string.IsNullOrEmpty(str_exceptwords))
                    {
                        // Keeps words that contain at least one must-contain word and none of the
                        // exclude words.
                        foreach (var krResult in apiResult.body[0].krResultTypes)
                            if (containwords.Any(w => krResult.word.Contains(w)) && !excludewordlist.Any(w => krResult.word.Contains(w)))
                                _SetSougouData(krResult, item);
                    }
                    else if (!string.IsNullOrEmpty(str_innerwords))
                    {
                        foreach (var krResult in apiResult.body[0].krResultTypes)
                            if (containwords.Any(w => krResult.word.Contains(w)))
                                _SetSougouData(krResult, item);
                    }
                    else if (!string.IsNullOrEmpty(str_exceptwords))
                    {
                        foreach (var krResult in apiResult.body[0].krResultTypes)
                            if (!excludewordlist.Any(w => krResult.word.Contains(w)))
                                _SetSougouData(krResult, item);
                    }
                    else
                    {
                        foreach (var krResult in apiResult.body[0].krResultTypes) _SetSougouData(krResult, item);
                    }
                }

                progresscount++;
                _Set_ProgressBar(seedwords, progresscount);
                // Rebinds the unsorted SearchResult after each seed instead of calling ToLoad, so
                // Sogou rows stay in arrival order during the search.
                _BindDataTableDataBind(SearchResult);
            }

            // Sogou rows set the text fields competitionText and PVText instead of numeric ones,
            // so columns 6 and 10 are shown and 5 and 9 hidden.
            DataGrid_ExtensionResult.Dispatcher.Invoke(new Action(() =>
            {
                DataGrid_ExtensionResult.Columns[5].Visibility = Visibility.Collapsed;
                DataGrid_ExtensionResult.Columns[6].Visibility = Visibility.Visible;

                DataGrid_ExtensionResult.Columns[9].Visibility = Visibility.Collapsed;
                DataGrid_ExtensionResult.Columns[10].Visibility = Visibility.Visible;
            }));
        }

        private void _SetSougouData(Privonex.sogouapi.Sougou.KRService.KRResultType krResult, string item)
        {
            var KRResultModel = new KRResultView();
            KRResultModel.word = krResult.word;
            KRResultModel.Keyword = item;

            // Competition and broad PV arrive as level codes: 0 gives 低, 1 gives 中, and any other
            // value gives 高. The "PV需求" and "竞争程度" filters match against these texts.
            if (krResult.competition.ToString() == "0")
                KRResultModel.competitionText = "低";
            else if (krResult.competition.ToString() == "1")
                KRResultModel.competitionText = "中";
            else
                KRResultModel.competitionText = "高";

            if (krResult.broadPV.ToString() == "0")
                KRResultModel.PVText = "低";
            else if (krResult.broadPV.ToString() == "1")
                KRResultModel.PVText = "中";
            else
                KRResultModel.PVText = "高";
            // Only the first flag sets the reason, 0 to 4 each mapping to one reason text. Any
            // other flag leaves Reasons unset.
            switch (krResult.flags[0])
            {
                case 0:
                    KRResultModel.Reasons = "搜索相关";
                    break;
                case 1:
                    KRResultModel.Reasons = "类目相关";
                    break;
                case 2:
                    KRResultModel.Reasons = "核心产品词";
                    break;
                case 3:
                    KRResultModel.Reasons = "核心受众词";
                    break;
                case 4:
                    KRResultModel.Reasons = "核心解决词";
                    break;
            }


            // Sogou gives no device or bid figures here, so these columns get "无数据". PV and
            // competition are left unset.
            KRResultModel.pcPV = "无数据";
            KRResultModel.mobilePV = "无数据";
            KRResultModel.recBid = "无数据";

            SearchResult.Add(KRResultModel);
        }

        /// <summary>
        ///     设置进度条状态
        /// </summary>
        /// <param name="seedwords"></param>
        /// <param name="progresscount"></param>
        private void _Set_ProgressBar(List<string> seedwords, int progresscount)
        {
            // Called from the worker thread, so Invoke blocks until the UI thread has updated the
            // bar. For example, after the 3rd of 12 seeds, the bar reads 3 of 12.
            ProgressBar_Keyword.Dispatcher.Invoke(new Action(() =>
            {
                ProgressBar_Keyword.Maximum = seedwords.Count;
                ProgressBar_Keyword.Minimum = 0;
                ProgressBar_Keyword.Value = progresscount;
                CountLabel_Progress.Number = progresscount;
                CountLabel_Progress.Total = seedwords.Count;
            }));

            // Shows the rows collected so far as the running total.
            CountLabel_KeywordCount.Dispatcher.Invoke(new Action(() =>
            {
                CountLabel_KeywordCount.Total = SearchResult.Count;
            }));
        }

        /// <summary>
        ///     360获取拓词数据
        /// </summary>
        /// <param name="seedwords"></param>
        /// <param name="containwords"></param>
        /// <param name="excludewordlist"></param>
        private void _GetExtension_360(List<string> seedwords, List<string> containwords,
            List<string> excludewordlist)
        {
            var progresscount = 0;
            foreach (var item in seedwords)
            {
                // Fetches the search page for the seed and pulls its ad words. A null or empty
                // list adds no rows for this seed.
                var html = Get360SearchHtml.GetSearchPCHtml(item);
                var lst = Get360SearchHtml.GetAllAd(item, html);
                if (lst != null && lst.Count > 0)
                {
                    var str_innerwords = string.Join("||", containwords.ToArray());
                    var str_exceptwords = string.Join("||", excludewordlist.ToArray());
                    // Same four-branch local filter as Sogou: must-contain means any match,
                    // exclude means no match, and each branch is picked by which lists are
                    // non-empty.
                    if (!string.IsNullOrEmpty(str_innerwords) && !string.IsNullOrEmpty(str_exceptwords))
                    {
                        #region 20151211 360包含词全部上线

                        string.Join("||", excludewordlist);
                        foreach (var krResult in lst)
                            if (containwords.Any(w => krResult.Contains(w)) &&
                                !excludewordlist.Any(w => krResult.Contains(w)))
                                _Set360Data(krResult, item);
                    }
                    else if (!string.IsNullOrEmpty(str_innerwords))
                    {
                        foreach (var krResult in lst)
                            if (containwords.Any(w => krResult.Contains(w)))
                                _Set360Data(krResult, item);
                    }
                    else if (!string.IsNullOrEmpty(str_exceptwords))
                    {
                        foreach (var krResult in lst)
                            if (!excludewordlist.Any(w => krResult.Contains(w)))
                                _Set360Data(krResult, item);
                    }
                    else
                    {
                        #endregion

                        foreach (var krResult in lst) _Set360Data(krResult, item);
                    }
                }

                progresscount++;
                _Set_ProgressBar(seedwords, progresscount);
                // The grid is reloaded and sorted after each seed, as for Baidu.
                ToLoad(SearchResult);
            }

            // Uses the same column layout as Baidu.
            DataGrid_ExtensionResult.Dispatcher.Invoke(new Action(() =>
            {
                DataGrid_ExtensionResult.Columns[5].Visibility = Visibility.Visible;
                DataGrid_ExtensionResult.Columns[6].Visibility = Visibility.Collapsed;

                DataGrid_ExtensionResult.Columns[9].Visibility = Visibility.Visible;
                DataGrid_ExtensionResult.Columns[10].Visibility = Visibility.Collapsed;
            }));
        }

        /// <summary>
        ///     赋值360拓词表数据
        /// </summary>
        /// <param name="ResultWord"></param>
        /// <param name="query"></param>
        private void _Set360Data(string ResultWord, string query)
        {
            // 360 and Velsalix return only ad words. Every data column is filled with "无数据",
            // including Reasons.
            var KRResultModel = new KRResultView();
            KRResultModel.word = ResultWord;
            KRResultModel.Keyword = query;
            KRResultModel.PV = "无数据";
            KRResultModel.pcPV = "无数据";
            KRResultModel.mobilePV = "无数据";
            KRResultModel.recBid = "无数据";
            KRResultModel.Reasons = "无数据";
            KRResultModel.competition = "无数据";
            SearchResult.Add(KRResultModel);
        }

        /// <summary>
        ///     神马获取拓词数据
        /// </summary>
        /// <param name="seedwords"></param>
        /// <param name="containwords"></param>
        /// <param name="excludewordlist"></param>
        private void _GetExtension_Velsalix(List<string> seedwords, List<string> containwords,
            List<string> excludewordlist)
        {
            var progresscount = 0;
            foreach (var item in seedwords)
            {
                // Same flow as _GetExtension_360, but with the mobile search page as the source of
                // ad words.
                var html = GetVelsalixSearchHtml.GetSearchMobileHtml(item);
                var lst = GetVelsalixSearchHtml.GetAllAd(item, html);
                if (lst != null && lst.Count > 0)
                {
                    var str_innerwords = string.Join("||", containwords.ToArray());
                    var str_exceptwords = string.Join("||", excludewordlist.ToArray());
                    // Both lists in use means a word must contain a must-contain word and no
                    // exclude word.
                    if (!string.IsNullOrEmpty(str_innerwords) && !string.IsNullOrEmpty(str_exceptwords))
                    {
                        foreach (var krResult in lst)
                            if (containwords.Any(w => krResult.Contains(w)) && !excludewordlist.Any(w => krResult.Contains(w)))
                                _SetVelsalixData(krResult, item);
                    }
                    else if (!string.IsNullOrEmpty(str_innerwords))
                    {
                        foreach (var krResult in lst)
                            if (containwords.Any(w => krResult.Contains(w)))
                                _SetVelsalixData(krResult, item);
                    }
                    else if (!string.IsNullOrEmpty(str_exceptwords))
                    {
                        foreach (var krResult in lst)
                            if (!excludewordlist.Any(w => krResult.Contains(w)))
                                _SetVelsalixData(krResult, item);
                    }
                    else
                    {
                        foreach (var krResult in lst) _SetVelsalixData(krResult, item);
                    }
                }

                progresscount++;
                _Set_ProgressBar(seedwords, progresscount);
                ToLoad(SearchResult);
            }

            DataGrid_ExtensionResult.Dispatcher.Invoke(new Action(() =>
            {
                DataGrid_ExtensionResult.Columns[5].Visibility = Visibility.Visible;
                DataGrid_ExtensionResult.Columns[6].Visibility = Visibility.Collapsed;

                DataGrid_ExtensionResult.Columns[9].Visibility = Visibility.Visible;
                DataGrid_ExtensionResult.Columns[10].Visibility = Visibility.Collapsed;
            }));
        }

        /// <summary>
        ///     赋值神马拓词表数据
        /// </summary>
        /// <param name="ResultWord"></param>
        /// <param name="query"></param>
        private void _SetVelsalixData(string ResultWord, string query)
        {
            // Only word and seed are real data. Every metric field gets "无数据", as in _Set360Data.
            var KRResultModel = new KRResultView
            {
                word = ResultWord,
                Keyword = query,
                PV = "无数据",
                pcPV = "无数据",
                mobilePV = "无数据",
                recBid = "无数据",
                Reasons = "无数据",
                competition = "无数据"
            };
            SearchResult.Add(KRResultModel);
        }

        private void GridHelper_GridSortBindingDataIndexEvent(string field, ListSortDirection? direction)
        {
            // Called by the grid helper when a column header is sorted. An empty field falls back
            // to the seed-keyword sort key.
            _SortColumn = field;
            if (string.IsNullOrEmpty(_SortColumn)) _SortColumn = "keywrd";
            // Ascending sets Asc and Descending sets Desc. A null direction, meaning no sort, also
            // sorts ascending.
            switch (direction)
            {
                case ListSortDirection.Ascending:
                    _order = Order.Asc;
                    break;

                case ListSortDirection.Descending:
                    _order = Order.Desc;
                    break;

                default:
                    _order = Order.Asc;
                    break;
            }

            // Reloads the filtered rows, so sorting keeps the active filters.
            ToLoad(_GetSearchResultFilter());
            // Only the keys listed below are tracked. Other sort keys sort without tracking.
            switch (_SortColumn.ToLower() // 转换为小写 
            )
            {
                case "n":
                    TrackExtensionKeywordManager.ClickV2Async(
                        EExtensionKeywordModuleCodeV2.拓展结果, 1006000, "拓词列表排序--排序搜索量需求");
                    break;
                case "t":
                    TrackExtensionKeywordManager.ClickV2Async(
                        EExtensionKeywordModuleCodeV2.拓展结果, 1002000, "拓词列表排序--");
                    break;
                case "u":
                    TrackExtensionKeywordManager.ClickV2Async(
                        EExtensionKeywordModuleCodeV2.拓展结果, 1003000, "拓词列表排序--排序拓词词相关性");
                    break;
                case "v":
                    TrackExtensionKeywordManager.ClickV2Async(
                        EExtensionKeywordModuleCodeV2.拓展结果, 1004000, "拓词列表排序--排序竞争激烈程度");
                    break;
                case "w":
                    TrackExtensionKeywordManager.ClickV2Async(
                        EExtensionKeywordModuleCodeV2.拓展结果, 1005000, "拓词列表排序--排序匹配原因");
                    break;
            }
        }

        #endregion

        /// <summary>
        ///     获取文本框输入行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_Word_TextChanged(object sender, EventArgs e)
        {
            // Shared by the three editors. It counts non-empty cleaned lines, duplicates included,
            // and colours the matching count label.
            var txtWord = sender as ProTextEditor;

            IList<DocumentLine> lineList = txtWord.TextArea.Document.Lines;
            var count = 0;
            var pattern = "([^0-9a-zA-Z\u4e00-\u9fa6\\|])";
            var textLine = string.Empty;
            // Uses the same cleaning pattern as the getters, so a line holding only punctuation is
            // not counted.
            for (var index = 0; index < lineList.Count; index++)
            {
                var docline = lineList[index];
                textLine = txtWord.Document.GetText(docline.Offset, docline.Length).Trim();
                textLine = Regex.Replace(textLine, pattern, "");
                if (!string.IsNullOrEmpty(textLine)) count++;
            }

            switch ((sender as FrameworkElement).Name)
            {
                case "TextBox_WordList":
                    CountLabel_SearchWord.Number = count;
                    // Seed count turns red only when above the account permission.
                    if (count > AppGlobal.Permission.seedkcount)
                        CountLabel_SearchWord.Foreground = Brushes.Red;
                    else
                        CountLabel_SearchWord.Foreground = Brushes.Black;
                    break;
                case "TextBox_ContainKeyword":
                    CountLabel_ContainKeyword.Number = count;
                    // Must-contain and exclude counts turn red from Total (10) upward.
                    if (count >= CountLabel_ContainKeyword.Total)
                        CountLabel_ContainKeyword.Foreground = Brushes.Red;
                    else
                        CountLabel_ContainKeyword.Foreground = Brushes.Black;
                    break;
                case "TextBox_ExcludeKeyword":
                    CountLabel_ExcludeKeyword.Number = count;
                    if (count >= CountLabel_ExcludeKeyword.Total)
                        CountLabel_ExcludeKeyword.Foreground = Brushes.Red;
                    else
                        CountLabel_ExcludeKeyword.Foreground = Brushes.Black;
                    break;
            }
        }

        /// <summary>
        ///     暂停任务
        /// </summary>
        private void PauseExtensionButton_Click(object sender, RoutedEventArgs e)
        {
            // Aborts the worker thread and restores the buttons and spinner. Rows already loaded
            // into the grid stay, and the progress labels keep their last values.
            thread.Abort();
            Button_StartExtension.Visibility = Visibility.Visible;
            Button_PauseExtension.Visibility = Visibility.Hidden;
            Image_Extension_Loading.Spin = false;
            Image_Extension_Loading.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Copies the helper's selected-row count into the count label.
        /// </summary>
        private void SelectHelper_SelectCountChangedEvent(object sender, RoutedEventArgs e)
        {
            CountLabel_KeywordCount.Number = _dGridHelper.ToGetSelectCount();
        }

        /// <summary>
        /// Copies the helper's selected-row count into the count label.
        /// </summary>
        private void checkBox_Checked_1(object sender, RoutedEventArgs e)
        {
            CountLabel_KeywordCount.Number = _dGridHelper.ToGetSelectCount();
        }

        /// <summary>
        ///     切换平台
        /// </summary>
        private void RadioButton_SearchPlat_Checked(object sender, RoutedEventArgs e)
        {
            // The radio button's Tag is converted to an int and cast to EPlatform, so only that
            // Tag decides the platform searched next.
            var rd = sender as RadioButton;
            // The radio Tag values come from the XAML (Baidu 0, 360 3, Sogou 2, Velsalix 14) and are
            // cast straight to EPlatform. They must stay in step with that enum.
            _SearchPlat = (EPlatform) (rd.Tag.ToInt());
        }
    }
}
