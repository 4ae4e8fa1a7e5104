/*
 * Shows competitive-analysis results for one project group: a domain grid, radar, coverage, rank
 * and quadrant charts, a word cloud, repeat-keyword and idea lists, and CSV exports. GetInstance
 * reuses one static instance, clears its searches, records the project id and
 * region/device/platform filter, then either hands cached chart data to LoadDataChart or queues a
 * request whose callback is LoadDataChart. LoadDataChart puts own domains first, preselects up to
 * five rows, starts the word-cloud and quadrant work on background threads and calls
 * LoadRepeatKeywordData. That method queues radar, coverage, rank, keyword, idea and spinner tasks
 * on a shared static FIFO queue, and selection, sort, search and select-all changes all lead back
 * to it. Server results are cached in the MChartsData dictionaries, and work done off the UI
 * thread writes controls through the Dispatcher.
 */
using InvokeHelper = Privonex.Platform.Domain.Common.InvokeHelper;

namespace Privonex.Compete.Client.Views.Analysis
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Windows.Media;
    using Privonex.Compete.Client.ExControls.CustomDataGrid;
    using Privonex.Compete.Client.ExControls.Paging;
    using Privonex.Compete.Client.ExControls.Windows.MsgDialog;
    using Privonex.Compete.Client.Manager;
    using Privonex.Compete.Client.Models;
    using Privonex.Compete.Client.Views.Component;
    using Privonex.Compete.Common;
    using Privonex.Compete.Common.CommonEnum;
    using Privonex.Compete.Common.CommonModel;
    using Privonex.Compete.CompeteSDK.Common;
    using Privonex.Compete.CompeteSDK.MyModels.Compete;
    using Privonex.MainSDK.V2.MyModels.Search;
    using Painter;
    using Pro.Bidding.Common;
    using Pro.Compete.Client.Common;
    using LiveCharts.Defaults;
    using LiveCharts.Wpf;
    using LiveCharts;
    using ClientSession;
    using CompeteGroups;
    using Logging;

    public partial class AnalysisResult : System.Windows.Controls.UserControl
    {

        /// <summary>
        /// Domain names used as X-axis labels of the coverage chart; rebuilt on every coverage
        /// update and also assigned directly to Chart_CoverAxisX.Labels.
        /// </summary>
        public string[] mCoverageLabels{get;set;}

        /// <summary>
        /// Axis label formatter for the coverage chart; each coverage update replaces it with a
        /// plain ToString conversion.
        /// </summary>
        public System.Func<double, string> mCoverageFormatter{get;set;}

        /// <summary>
        /// One column series per charted domain, bound through DataContext = this; cleared and
        /// refilled by UpdateChartsCoverage and emptied by CleanUpTheInterface.
        /// </summary>
        public LiveCharts.SeriesCollection mCoverageSeries{get;set;}

        /// <summary>
        /// Column series of the rank chart, one per domain. Values are stored as 7 minus the rank,
        /// so a higher bar means a better position, and mRankFormatter turns them back into ranks
        /// for display.
        /// </summary>
        public LiveCharts.SeriesCollection mRankSeries{get;set;}


        /// <summary>
        /// Scatter series of the quadrant chart: one point per domain plus two zero-size points
        /// that only widen the axis ranges.
        /// </summary>
        public LiveCharts.SeriesCollection mQuadrantSeries{get;set;}

        public string[] mRankLabels{get;set;}

        /// <summary>
        /// Turns a stored rank-bar value back into a label; set up in InitControls because it
        /// depends on the 7-minus-rank encoding used by UpdateChartsRank.
        /// </summary>
        public System.Func<double, string> mRankFormatter{get;set;}

        /// <summary>
        /// True only while GetInstance empties the two search boxes, so their TextChanged handlers
        /// do not start a debounced search for that programmatic change.
        /// </summary>
        private bool IsResettingSearch { get; set; }

        /// <summary>
        /// Guard checked by UpdateChartsRank so a second call skips the work while one load is
        /// already past the check.
        /// </summary>
        private bool IsRankLoading { get; set; }

        /// <summary>
        /// Static, so every instance shares one queue. LoadRepeatKeywordData clears it before
        /// adding a new batch, which drops tasks still waiting for an earlier selection.
        /// </summary>
        public static FIFOTaskQueueManager fIFOTaskQueueManager = new FIFOTaskQueueManager();

        /// <summary>
        /// Owning log view whose spinner HideAnalysisSpinner collapses; null until GetInstance
        /// assigns it, and the spinner code checks for that.
        /// </summary>
        AnalysisLog analysisLog;
        /// <summary>
        /// Label formatter for the quadrant X axis; points are plotted at 10 minus the average
        /// rank, and this formatter undoes that shift.
        /// </summary>
        public System.Func<double, string> quadformatterx { get; set; }
        public System.Func<double, string> quadformattery { get; set; }
        /// <summary>
        /// When true, wheel events over the chart area are re-raised as bubbling MouseWheel events
        /// so the outer scroll viewer moves; set false while an inner grid is scrolled somewhere
        /// between its top and bottom.
        /// </summary>
        public bool IsScrollBottom { get; set; } = true;
        /// <summary>
        /// 静态对象
        /// </summary>
        static AnalysisResult analysisresult;

        /// <summary>
        /// 项目表识
        /// </summary>
        private long _projectId = 0;
        /// <summary>
        /// 数据对象
        /// </summary>
        private MChartsData _chartData = null;

        /// <summary>
        /// Wraps DataGrid_Domain and MyScrollBar; holds the raw, bound (filtered or sorted) and
        /// selected domain rows that the sort, search, select-all and chart code all read.
        /// </summary>
        Privonex.Compete.Client.ExControls.CustomDataGrid.MemoryGridHelper<Privonex.Compete.Common.CommonModel.MDomainChart> _domainHelper;
        /// <summary>
        /// Wraps the paged base-data grid; filled by LoadIdeaBaseData one page at a time.
        /// </summary>
        Privonex.Compete.Client.ExControls.CustomDataGrid.MemoryGridHelper<Privonex.Compete.Common.CommonModel.MIdeaBaseData> _ideaBaseHelper;
        /// <summary>
        /// Wraps the repeat-keyword grid; ShowRepeatKeywords loads it and the keyword export reads
        /// its full list.
        /// </summary>
        Privonex.Compete.Client.ExControls.CustomDataGrid.MemoryGridHelper<MRepeatKeyWord> _keywordHelper;
        /// <summary>
        /// Entry in the keyword helper's full list marked ProSelected last time, kept so its flag
        /// can be cleared when another keyword is picked.
        /// </summary>
        MRepeatKeyWord _keywordsSelected;

        /// <summary>
        /// Maps a sort field name, equal to the Tag of its toggle, to that toggle so the sort
        /// handler can reset all other toggles to the indeterminate state.
        /// </summary>
        Dictionary<string, ToggleButton> sortToggleButtons = new Dictionary<string, ToggleButton>();

        /// <summary>
        /// Stamp written at the start of every rank load; if another load has written a newer stamp
        /// by the time the server data arrives, the older load stops before touching the chart.
        /// </summary>
        DateTime tTimeout_Keyword = DateTime.Now;
        /// <summary>
        /// Stamp written by LoadIdeaBaseData after each base-data fetch.
        /// </summary>
        DateTime tTimeout_KeywordByGroupId = DateTime.Now;
        /// <summary>
        /// Shared debounce stamp for StartDelayTask; both search boxes write it.
        /// </summary>
        DateTime delayTaskStamp = DateTime.Now;

        /// <summary>
        /// True while Grid_Datagrid sits in Grid_topCommand; lets the scroll handler move the grid
        /// only once per crossing of the scroll threshold.
        /// </summary>
        private bool isDataGridOnTop = false;
        /// <summary>
        /// Region, device type and platform sent with every gateway request; set by GetInstance and
        /// read by all loaders, so they assume it is not null.
        /// </summary>
        MRuleWhere currentWhere = null;
        /// <summary>
        /// Domain names of the current selection; LoadIdeas builds its cache key from them and
        /// GetAllRepeatKeywords sends them to the server.
        /// </summary>
        List<string> selectedDomainNames;
        /// <summary>
        /// Set on the early-return paths of LoadDataChart so its finally block queues a spinner
        /// hide; the normal path relies on the HideAnalysisSpinner task queued by
        /// LoadRepeatKeywordData instead.
        /// </summary>
        bool _viewmodelloaded = false;
        /// <summary>
        /// Set by any MouseWheel event that reaches the chart grid; the preview handler consumes it
        /// to skip one forwarded wheel.
        /// </summary>
        bool gridWheelHandled = false;
        /// <summary>
        /// The up-to-five domains last sent to the charts; compared name by name, in order, to skip
        /// a reload when nothing changed.
        /// </summary>
        List<MDomainChart> lastChartDomains = new List<MDomainChart>();
        /// <summary>
        /// Custom grid currently under the mouse, or null; set by the enter and leave handlers of
        /// the two keyword grids.
        /// </summary>
        CustomDataGrid currentcustomdatagrid;
        /// <summary>
        /// Export job in progress; kept in a field because ExportIdeaBaseData reports progress to
        /// it and polls IsCancel.
        /// </summary>
        TaskCommand exportCommand;
        /// <summary>
        /// True while StackPanel_Switch is a child of Grid_topCommand rather than Grid_Region.
        /// </summary>
        bool isSwitchInTopCommand = false;
        /// <summary>
        /// Complete keyword list from the last load; FilterRepeatKeywords filters it by the search
        /// text. LoadRepeatKeywords replaces null with an empty list.
        /// </summary>
        List<MRepeatKeyWord> repeatKeywords = new List<MRepeatKeyWord>();
        /// <summary>
        /// Receives "--" first and then the EllanixIndex of each own domain during
        /// UpdateChartsBottom.
        /// </summary>
        public System.Action<string> SetCompetitive;
        internal static bool isInitialized = false;
        /// <summary>
        /// Column separator taken from the string table; placed between fields in every CSV export,
        /// with no quoting of values.
        /// </summary>
        private static readonly string CsvSeparator = StringTable.Strings.GetString(11246);

        /// <summary>
        /// The three series collections are created before InitControls sets DataContext, so the
        /// chart bindings find them; InitTBSorts needs the XAML toggles, so it runs after
        /// InitializeComponent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AnalysisResult()
        {
            this.InitializeComponent();
            this.mCoverageSeries = new SeriesCollection();
            this.mQuadrantSeries = new SeriesCollection();
            this.mRankSeries = new SeriesCollection();
            this.InitControls();
            this.InitTBSorts();
        }

        /// <summary>
        /// Wires formatters, event handlers, the three grid helpers and wheel forwarding. Any
        /// exception is logged and the remaining setup steps are skipped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitControls()
        {
            try
            {
                this.HookQuadrantLegendCanvas();
                // Rank bars hold 7 minus the rank, and 0.05 marks a rank of 7 or worse or no rank;
                // 0.05 gets a string-table label and 7 shows "--". Otherwise a value of 5 is shown
                // as rank 2, since 7 - 5 = 2.
                this.mRankFormatter = (value) =>
                {
                    if (value == 0.05)
                    {
                        return StringTable.Strings.GetString(20878);
                    }
                    if (value == 7)
                    {
                        return "--";
                    }
                    return (7 - value).ToString(StringTable.Strings.GetString(20888));
                };
                // A point plotted at x = 10 - average rank is labelled with the rank again: value
                // 7.5 gives 2.5. Whole numbers and fractions use two different format strings from
                // the string table.
                this.quadformatterx = (value) =>
                {
                    double x = 10 - value;
                    if (x % 1 == 0)
                    {
                        return x.ToString(StringTable.Strings.GetString(20898));
                    }
                    return x.ToString(StringTable.Strings.GetString(20906));
                };
                this.quadformattery = (value) =>
                {
                    return value.ToString(StringTable.Strings.GetString(20898));
                };
                // Every new control becomes the static instance that GetInstance returns, and
                // DataContext = this lets the XAML bind the public series and formatter
                // properties.
                analysisresult = this;
                this.DataContext = this;
                this.Loaded += AnalysisResult_Loaded;
                this.DataGrid_RepeatWord.SelectionChanged += DataGrid_RepeatWord_SelectionChanged;
                this.DataGrid_Domain.SelectionChanged += DataGrid_Selection_SelectionChanged;
                this.DataGrid_Domain.MouseLeftButtonUp += DataGrid_Domain_MouseLeftButtonUp;

                #region 配置字段添加网格
                // The domain helper gets callbacks to copy one item, set a row's check flag,
                // decide freezing and copy a whole list; the list copy is what restores unsorted
                // order in the sort handler.
                _domainHelper = new Privonex.Compete.Client.ExControls.CustomDataGrid.MemoryGridHelper<Privonex.Compete.Common.CommonModel.MDomainChart>(this, this.DataGrid_Domain, this.MyScrollBar);
                _domainHelper.GridCopyItem = CopyDomainItem;
                _domainHelper.GridSetSelectValue = SetDomainSelectValue;
                _domainHelper.IsFreezeItems = IsFreezeDomainItem;
                _domainHelper.CopyList = CopyDomainList;
                _domainHelper.InitControl();

                _ideaBaseHelper = new Privonex.Compete.Client.ExControls.CustomDataGrid.MemoryGridHelper<Privonex.Compete.Common.CommonModel.MIdeaBaseData>(this, this.DataGrid_KeywordBase, this.MyScrollBar1);
                _ideaBaseHelper.GridCopyItem = CopyIdeaBaseItem;
                _ideaBaseHelper.InitControl();

                _keywordHelper = new Privonex.Compete.Client.ExControls.CustomDataGrid.MemoryGridHelper<MRepeatKeyWord>(this, this.DataGrid_RepeatWord, this.MyScrollBar2);
                _keywordHelper.GridCopyItem = CopyRepeatKeywordItem;
                _keywordHelper.InitControl();
                #endregion

                // Lets wheel events over the chart area reach the outer scroll viewer even when
                // the pointer is over an inner grid.
                UseTheScrollViewerScrolling(Grid_Charts);
                this.ScrollViewer_lay.ScrollChanged += ScrollViewer_lay_ScrollChanged;
                this.Btn_showdatagrid.Click += Btn_showdatagrid_Click;

                this.ListBox_IdeaToWord.SelectionChanged += new SelectionChangedEventHandler(ListBox_IdeaToWord_SelectionChanged);
            }
            catch (System.Exception e_)
            {
                LogContext.GetDefaultParent().Print.Error("System_ProjectCharts_Loaded", e_);
            }
        }

        /// <summary>
        /// 左上角的toggle,用来排序
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitTBSorts()
        {
            // Keys must match the Tag strings of the toggles, because ToggleButton_Sort_Click
            // compares the Tag to them; Dictionary.Add rejects duplicate keys, so this runs once
            // per instance.
            sortToggleButtons.Add("EllanixIndex", TB_EllanixIndex);
            sortToggleButtons.Add("KoverIndex", TB_KoverIndex);
            sortToggleButtons.Add("Ideacount", TB_Ideacount);
            sortToggleButtons.Add("Rank1count", TB_Rank1count);
            sortToggleButtons.Add("Rank2count", TB_Rank2count);
            sortToggleButtons.Add("Rank3count", TB_Rank3count);
            sortToggleButtons.Add("R1PerText", TB_R1PerText);
            sortToggleButtons.Add("R2PerText", TB_R2PerText);
            sortToggleButtons.Add("R3PerText", TB_R3PerText);
        }

        /// <summary>
        /// Looks up the template part named "Scroll" inside each list, so templates must already be
        /// applied; that is why it runs from Loaded and not from the constructor. All three viewers
        /// share one handler that updates IsScrollBottom.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setScrollEvent()
        {
            //设置 生成区域 关键词 创意等表格滚动条的事件
            var ListBox_RivalIdeascrollViewer = GetChildObject("Scroll", ListBox_RivalIdea) as ScrollViewer;
            var DataGrid_WordByIdeascrollViewer = GetChildObject("Scroll", DataGrid_WordByIdea) as ScrollViewer;
            var ListBox_IdeaToWordscrollViewer = GetChildObject("Scroll", ListBox_IdeaToWord) as ScrollViewer;
            if (ListBox_RivalIdeascrollViewer != null)
            {
                ListBox_RivalIdeascrollViewer.ScrollChanged += new ScrollChangedEventHandler(ListBox_Selected_RivalIdeascrollViewer_ScrollChanged);
            }
            if (DataGrid_WordByIdeascrollViewer != null)
            {
                DataGrid_WordByIdeascrollViewer.ScrollChanged += new ScrollChangedEventHandler(ListBox_Selected_RivalIdeascrollViewer_ScrollChanged);
            }
            if (ListBox_IdeaToWordscrollViewer != null)
            {
                ListBox_IdeaToWordscrollViewer.ScrollChanged += new ScrollChangedEventHandler(ListBox_Selected_RivalIdeascrollViewer_ScrollChanged);
            }
            // Both keyword grids report which grid is under the pointer and whether it is
            // mid-scroll; the chart-area wheel forwarding reads both.
            DataGrid_KeywordBase.PreviewMouseWheel += new MouseWheelEventHandler(DataGrid_KeywordBase_PreviewMouseWheel);
            DataGrid_RepeatWord.PreviewMouseWheel += new MouseWheelEventHandler(DataGrid_KeywordBase_PreviewMouseWheel);
            DataGrid_KeywordBase.MouseEnter += new MouseEventHandler(DataGrid_KeywordBase_MouseEnter);
            DataGrid_KeywordBase.MouseLeave += new MouseEventHandler(DataGrid_KeywordBase_MouseLeave);
            DataGrid_RepeatWord.MouseEnter += new MouseEventHandler(DataGrid_KeywordBase_MouseEnter);
            DataGrid_RepeatWord.MouseLeave += new MouseEventHandler(DataGrid_KeywordBase_MouseLeave);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AnalysisResult_Loaded(object o, RoutedEventArgs e)
        {
            // Setup errors here are only logged, so a missing template part leaves that list
            // without scroll tracking.
            try
            {
                setScrollEvent();
            }
            catch (System.Exception e_)
            {
                LogContext.GetDefaultParent().Print.Error(e_);
            }
        }

        /// <summary>
        /// Keeps the hand-drawn quadrant axes aligned with the chart's legend canvas. For a canvas
        /// at left 40 and width 300: x = 55, the X axis runs from 55 to 300 + 55 + 10 = 365, the
        /// centre line sits at 150 + 55 = 205, and the X arrowhead points at 365 with its base at
        /// 355.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Quadrantlegendholdercanvas_SizeChanged(object sender, SizeChangedEventArgs e)
        {

            var canvas = sender as Canvas;
            if (canvas != null)
            {
                var x = Canvas.GetLeft(canvas);
                // A NaN left position means the canvas has no left value yet, so nothing is moved.
                if (double.IsNaN(x))
                {
                    return;
                }
                x += 15; //多的位置
                this.linex1.X1 = this.linex.X1 = x;
                this.liney.X1 = this.liney.X2 = x;
                this.linex1.X2 = this.linex.X2 = e.NewSize.Width + this.liney.X1 + 10;
                this.liney1.X1 = this.liney1.X2 = e.NewSize.Width / 2 + this.liney.X1;
                PointCollection myPointCollection = new PointCollection();
                // Only the X coordinates change; the Y values of the three existing arrowhead
                // points are reused, so each polygon must already have three points.
                myPointCollection.Add(new Point(this.linex.X2, this.Arr_X.Points[0].Y));
                myPointCollection.Add(new Point(this.linex.X2 - 10, this.Arr_X.Points[1].Y));
                myPointCollection.Add(new Point(this.linex.X2 - 10, this.Arr_X.Points[2].Y));
                this.Arr_X.Points = myPointCollection;

                PointCollection myPointCollection1 = new PointCollection();
                // The Y arrowhead is a narrow triangle centred on the vertical axis, 3 units to
                // each side.
                myPointCollection1.Add(new Point(this.liney.X2, this.Arr_Y.Points[0].Y));
                myPointCollection1.Add(new Point(this.liney.X2 - 3, this.Arr_Y.Points[1].Y));
                myPointCollection1.Add(new Point(this.liney.X2 + 3, this.Arr_Y.Points[2].Y));
                this.Arr_Y.Points = myPointCollection1;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TextBox_Search_Keyword_TextChanged(object sender, TextChangedEventArgs e)
        {//搜索框
            if (IsResettingSearch)
            {
                return;
            }
            // Debounced by 800 ms; the keyword filter works on the list already in memory and
            // sends no server request.
            StartDelayTask(800, new Action(() => this.Dispatcher.Invoke(() => { FilterRepeatKeywords(); })));
        }

        /// <summary>
        /// Reads the rows the helper reports as selected, updates the selected counter, stores
        /// their names and reloads every panel that depends on the selection.
        /// Button_OpenDomain_Click calls it with null arguments, so it must not use sender or e.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataGrid_Domain_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                TrackCompeteManager.ClickV2Async(ECompeteModuleCodeV2.分析日志, 3001001, StringTable.Strings.GetString(10564), "");
                var datasource = _domainHelper.ToGetSelectedDatas();
                SetTextBlockSelectedDomainCount(datasource.Count);
                List<string> domains = new List<string>();
                foreach (var item in datasource)
                {
                    domains.Add(item.Domain);
                }
                this.selectedDomainNames = domains;
                this.LoadRepeatKeywordData(datasource);
                // Runs last so the select-all box reflects the selection just read.
                this.DeleteCheckBoxs();
            }
            catch (Exception e_)
            {
                LogContext.GetDefaultParent().Print.Error(StringTable.Strings.GetString(10582), e_);
            }
        }

        /// <summary>
        /// Loads the keywords that share the selected idea, scoped to selectedDomainNames and
        /// currentWhere, on a background thread. There is no stamp check, so with quick changes
        /// each thread writes the grid when it finishes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ListBox_IdeaToWord_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                var item = ListBox_IdeaToWord.SelectedItem;
                var selectedidea = item as MDisPlayIdea;
                if (selectedidea != null)
                {

                    var th = new Thread(
                         () =>
                         {
                             // A null response leaves the grid showing its previous contents.
                             var keywords = CompeteGateway.GetIdeaRepeatKeywords(_projectId, selectedidea.IdeaID, selectedDomainNames, currentWhere.Region, currentWhere.DeviceType, currentWhere.Platform);
                             if (keywords == null)
                             {
                                 return;
                             }

                             var ck = new List<MRepeatKeyWord>();
                             foreach (var itemitem in keywords)
                             {
                                 var k = new MRepeatKeyWord();
                                 // Keyword text is looked up by id in AnalysisDetails.Keywords and
                                 // falls back to an empty string, so the search filter never sees
                                 // a null KeyWord.
                                 var thekeyword = _chartData.AnalysisDetails.Keywords.FirstOrDefault((keyword) => { return keyword.keywordId == itemitem.keywordId; });
                                 k.KeyWord = thekeyword != null ? thekeyword.keyword : string.Empty;
                                 k.Copy(itemitem);
                                 ck.Add(k);
                             }

                             this.Dispatcher.Invoke(() =>
                             {
                                 this.DataGrid_WordByIdea.ItemsSource = ck;
                             });
                         });
                    th.IsBackground = true;
                    th.Start();
                }
            }
            catch (Exception e_)
            {
                LogContext.GetDefaultParent().Print.Error("AnalysisResult5", e_);
            }
        }

        /// <summary>
        /// Builds dataall zeros with set_value at one index, e.g. (1, 42, 3) gives [0, 42, 0]. Each
        /// domain's series thus has a bar only under its own label. An index outside the list
        /// throws, and the catch returns an empty list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<object> BuildCoverageValues(int index_to_set, int set_value, int dataall)
        {
            try
            {
                var listall = new List<object>();

                for (int i = 0; i < dataall; i++)
                {
                    listall.Add(0);
                }

                listall[index_to_set] = set_value;
                return listall;
            }
            catch (Exception)
            {
                return new List<object>();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Button_OpenUrl_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var button_url = sender as Button;
                // The button's content text is the address; empty content opens nothing.
                if (button_url != null && !string.IsNullOrEmpty(button_url.Content.ToString()))
                {
                    Uri webUri;
                    if (TryGetWebUri(button_url.Content.ToString().Trim(), out webUri))
                    {
                        // Process.Start with an absolute URI hands it to the system's default
                        // handler.
                        System.Diagnostics.Process.Start(webUri.AbsoluteUri);
                    }
                }
            }
            catch (Exception e_)
            {
                LogContext.GetDefaultParent().Print.Error(StringTable.Strings.GetString(10724), e_);
            }
        }

        private static bool TryGetWebUri(string text, out Uri uri)
        {
            if (Uri.TryCreate(text, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                return true;
            }
            return Uri.TryCreate("https://" + text, UriKind.Absolute, out uri)
                && uri.Scheme == Uri.UriSchemeHttps
                && !string.IsNullOrEmpty(uri.Host);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Button_OpenDomain_Click(object sender, RoutedEventArgs e)
        {

            try
            {
                TrackCompeteManager.ClickV2Async(ECompeteModuleCodeV2.分析日志, 3001002, StringTable.Strings.GetString(10766), "");
                var button_url = sender as Button;
                if (button_url != null)
                {
                    this.DataGrid_Domain_MouseLeftButtonUp(null, null);
                    if (!string.IsNullOrEmpty(button_url.Content.ToString()))
                    {
                        System.Diagnostics.Process.Start("https://" + button_url.Content.ToString());
                    }
                }
            }
            catch (Exception e_)
            {
                LogContext.GetDefaultParent().Print.Error(StringTable.Strings.GetString(10724), e_);
            }
        }

        /// <summary>
        /// The grid row and the matching entry in the helper's full list are separate objects, so
        /// both are marked: every visible row is cleared, the previous full-list pick is cleared,
        /// then the new row and its full-list twin (found by keywordId) are set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataGrid_RepeatWord_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                TrackCompeteManager.ClickV2Async(ECompeteModuleCodeV2.分析日志, 3003001, StringTable.Strings.GetString(10798), "");
                var model = DataGrid_RepeatWord.SelectedItem as MRepeatKeyWord;
                if (model != null)
                {
                    foreach (var item in DataGrid_RepeatWord.ItemsSource)
                    {
                        var m = item as MRepeatKeyWord;
                        if (m != null)
                        {
                            m.ProSelected = false;
                        }
                    }

                    if (_keywordsSelected != null)
                    {
                        if (_keywordsSelected.ProSelected == true)
                            _keywordsSelected.ProSelected = false;
                    }

                    model.ProSelected = true;
                    var key = _keywordsSelected = GetMRepeatKeyWord(model.keywordId, _keywordHelper.ToGetAllDatas());
                    if (key != null)
                    {
                        key.ProSelected = true;
                    }

                    // Queued rather than run directly so it follows any chart tasks already
                    // waiting in the shared queue.
                    var fIFOTaskItem = new FIFOTaskItem(this.LoadRivalIdeas, new object[] { model });
                    fIFOTaskQueueManager.AddTask(fIFOTaskItem);
                }
            }
            catch (Exception e_)
            {
                LogContext.GetDefaultParent().Print.Error(StringTable.Strings.GetString(10824), e_);
            }
        }

        /// <summary>
        /// Only records a tracking event; the actual selection handling happens on mouse-up.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataGrid_Selection_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                TrackCompeteManager.ClickV2Async(ECompeteModuleCodeV2.分析日志, 3001001, StringTable.Strings.GetString(10564), "");
            }
            catch (Exception e_)
            {
                LogContext.GetDefaultParent().Print.Error(StringTable.Strings.GetString(10582), e_);
            }
        }

        /// <summary>
        /// Bubbling MouseWheel reached the chart grid; the preview handler uses this flag to skip
        /// forwarding once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Grid_Charts_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            gridWheelHandled = true;
        }

        /// <summary>
        /// Checked moves the switch panel into Grid_Region with a -30 left margin; unchecked moves
        /// it to row 1 of Grid_topCommand. Each element has a single logical parent, so it is
        /// removed before being added elsewhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Btn_showdatagrid_Click(object sender, RoutedEventArgs e)
        {
            var checked1 = this.Btn_showdatagrid.IsChecked;

            if (checked1 == true)
            {
                this.StackPanel_Switch.Margin = new Thickness(-30, 0, 0, 0);
                this.Grid_topCommand.Children.Remove(this.StackPanel_Switch);
                this.Grid_Region.Children.Add(this.StackPanel_Switch);

                isSwitchInTopCommand = false;

            }
            else
            {
                this.StackPanel_Switch.Margin = new Thickness(0, 0, 0, 0);
                this.Grid_Region.Children.Remove(this.StackPanel_Switch);
                this.Grid_topCommand.Children.Add(this.StackPanel_Switch);
                isSwitchInTopCommand = true;
                Grid.SetRow(this.StackPanel_Switch, 1);
            }
        }

        /// <summary>
        /// At a vertical offset of 230 or more the data grid is docked into the top command area
        /// and the toggle appears; below 230 it goes back. Scrolling from 0 to 300 docks once and
        /// from 300 to 100 undocks once, thanks to isDataGridOnTop.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ScrollViewer_lay_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            var offsety = ScrollViewer_lay.VerticalOffset;
            var point = new Point(0, offsety);
            if (point.Y >= 230)
            {
                if (isDataGridOnTop)
                {
                    return;
                }

                if (!isDataGridOnTop)
                    isDataGridOnTop = true;
                this.Btn_showdatagrid.IsChecked = true;
                Btn_showdatagrid.Visibility = Visibility.Visible;
                Grid_display.Children.Remove(this.Grid_Datagrid);
                Grid_topCommand.Children.Add(this.Grid_Datagrid);
                // The 230 top margin makes up for the height of the grid that just left
                // Grid_display.
                Grid_display.Margin = new Thickness(0, 230, 30, 0);

                try
                {
                    // While docking, a switch panel sitting in the top command area is moved back
                    // into Grid_Region, matching the toggle that was just set to checked.
                    if (isSwitchInTopCommand)
                    {
                        this.StackPanel_Switch.Margin = new Thickness(-30, 0, 0, 0);
                        this.Grid_topCommand.Children.Remove(this.StackPanel_Switch);
                        this.Grid_Region.Children.Add(this.StackPanel_Switch);
                    }
                }
                catch (Exception es)
                {
                    LogContext.GetDefaultParent().Print.Error("修改空间错误" + es.Message);
                }
            }
            else
            {
                // Undocking moves only the data grid; the switch panel stays where it is.
                if (!isDataGridOnTop)
                    return;
                isDataGridOnTop = false;
                Grid_display.Margin = new Thickness(0, 0, 30, 0);
                Btn_showdatagrid.Visibility = Visibility.Collapsed;
                Grid_topCommand.Children.Remove(this.Grid_Datagrid);
                Grid_display.Children.Add(this.Grid_Datagrid);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataGrid_KeywordBase_MouseLeave(object sender, MouseEventArgs e)
        {
            currentcustomdatagrid = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataGrid_KeywordBase_MouseEnter(object sender, MouseEventArgs e)
        {
            currentcustomdatagrid = sender as CustomDataGrid;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataGrid_KeywordBase_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            var datagrid = sender as Privonex.Compete.Client.ExControls.CustomDataGrid.CustomDataGrid;
            if (datagrid != null && datagrid.MScrollBar != null)
            {
                // Only a scroll bar strictly between 0 and its maximum turns forwarding off; at
                // either end the flag is left alone, so the outer viewer can take over.
                if (datagrid.MScrollBar.Value < datagrid.MScrollBar.Maximum && datagrid.MScrollBar.Value > 0)
                    IsScrollBottom = false;
            }
        }

        /// <summary>
        /// 其他表格，如创意词生成区域的滚动联动，如果所有表格都滚动到了底部，那么往上滚动时候联动也开启
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ListBox_Selected_RivalIdeascrollViewer_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // Whichever viewer scrolled last decides the flag; a null cast gives false.
            IsScrollBottom = IsVerticalScrollBarAtButtom(sender as ScrollViewer);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TextBox_Search_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (IsResettingSearch)
            {
                return;
            }
            // Same 800 ms debounce as the keyword box, with the same shared stamp, so typing in
            // one box within 800 ms of the other cancels the earlier pending search.
            StartDelayTask(800, new Action(() => this.Dispatcher.Invoke(new Action(SearchDomains))));
        }

        /// <summary>
        /// Rebuilds target in place from fresh copies of every source item, so the target list
        /// object stays the one the helper binds. Arguments of any other type leave target
        /// untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CopyDomainList(object source, object target)
        {
            var _source = source as List<MDomainChart>;
            var _target = target as List<MDomainChart>;
            if (_source != null && _target != null)
            {
                _target.Clear();
                foreach (var item in _source)
                {
                    var domain = new MDomainChart();
                    domain.CopyValue(item);
                    _target.Add(domain);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Button_Export_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Step order: page range, then file name, then the export. Cancelling either
                // dialog ends without writing.
                var pageSelection = new PageSelection(this.PagingControl_BaseData.iPageInfo) { Owner = SessionManager.ParentWindow };
                var pageRegion = pageSelection.ShowDialogAndReturn();
                if (pageRegion == null)
                {
                    return;
                }
                var sfileDialog = new System.Windows.Forms.SaveFileDialog();
                sfileDialog.AddExtension = true;
                sfileDialog.RestoreDirectory = true;
                sfileDialog.Title = StringTable.Strings.GetString(10916);
                sfileDialog.Filter = "文件|*.csv";
                sfileDialog.FileName = "创意扩展" + DateTime.Now.ToString("yyyy_MM_dd") + ".csv";
                if (sfileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                string filename = sfileDialog.FileName;
                // Stored in a field because ExportIdeaBaseData reports to it and checks IsCancel
                // between pages.
                exportCommand = new TaskCommand("导出", ExportIdeaBaseData);
                var progressBar = new Pro.BidBaidu.Client.Controls.ProgressBar.EditorProgressBar(exportCommand, 100, false);
                // Progress starts at 0 of 1 before Excute, and ShowDialog then blocks until the
                // progress window closes.
                exportCommand.Report(0, 1, "开始", null);
                exportCommand.Excute(new object[] { filename, pageRegion });
                progressBar.ShowDialog();
            }
            catch (System.Exception e_)
            {
                LogContext.GetDefaultParent().Print.Error("55555", e_);
                MessageDialog.Show("55555", "错误");
            }
        }

        /// <summary>
        /// Three-state toggle: checked sorts ascending, unchecked sorts descending, and null
        /// restores the raw order. The bound list is sorted in place on the thread pool, then the
        /// other toggles are reset, the selection cleared and the dependent panels reloaded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ToggleButton_Sort_Click(object sender, RoutedEventArgs e)
        {
            var tag = sender as ToggleButton;
            if (tag != null && tag.Tag != null && tag.Tag is string)
            {
                var field = tag.Tag as string;
                var isChecked = tag.IsChecked;

                System.Threading.ThreadPool.QueueUserWorkItem
                (
                    (_) =>
                        {
                            // The bound list itself is sorted, not a copy, so the grid shows the
                            // new order after UpdateBindingData.
                            System.Collections.Generic.List<Privonex.Compete.Common.CommonModel.MDomainChart> domains = this._domainHelper.ToGetBindingDatas();
                            int count = domains.Count;
                            if (isChecked == true)
                            {
                                switch (field)
                                {
                                    case "EllanixIndex":
                                        // Ascending comparer that returns 0 only for equal values:
                                        // 3 against 5 gives -1, so 3 comes first.
                                        domains.Sort((m1, m2) => { if (m1.EllanixIndex != m2.EllanixIndex) return m1.EllanixIndex >= m2.EllanixIndex ? 1 : -1; return 0; });
                                        break;
                                    case "KoverIndex":
                                        domains.Sort((m1, m2) => { if (m1.KoverIndex != m2.KoverIndex) return m1.KoverIndex >= m2.KoverIndex ? 1 : -1; return 0; });
                                        break;
                                    case "Ideacount":
                                        domains.Sort((m1, m2) => { if (m1.Ideacount != m2.Ideacount) return m1.Ideacount >= m2.Ideacount ? 1 : -1; return 0; });
                                        break;
                                    case "Rank1count":
                                        domains.Sort((m1, m2) => { if (m1.Rank1count != m2.Rank1count) return m1.Rank1count >= m2.Rank1count ? 1 : -1; return 0; });
                                        break;
                                    case "Rank2count":
                                        domains.Sort((m1, m2) => { if (m1.Rank2count != m2.Rank2count) return m1.Rank2count >= m2.Rank2count ? 1 : -1; return 0; });
                                        break;
                                    case "Rank3count":
                                        domains.Sort((m1, m2) => { if (m1.Rank3count != m2.Rank3count) return m1.Rank3count >= m2.Rank3count ? 1 : -1; return 0; });
                                        break;
                                    case "R1PerText":
                                        // The percent columns sort by the numeric R1Per, R2Per and
                                        // R3Per values, not by the displayed text their keys are
                                        // named after.
                                        domains.Sort((m1, m2) => { if (m1.R1Per != m2.R1Per) return m1.R1Per < m2.R1Per ? -1 : 1; return 0; });
                                        break;
                                    case "R2PerText":
                                        domains.Sort((m1, m2) => { if (m1.R2Per != m2.R2Per) return m1.R2Per < m2.R2Per ? -1 : 1; return 0; });
                                        break;
                                    case "R3PerText":
                                        domains.Sort((m1, m2) => { if (m1.R3Per != m2.R3Per) return m1.R3Per < m2.R3Per ? -1 : 1; return 0; });
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else if (isChecked == false)
                            {
                                switch (field)
                                {
                                    case "EllanixIndex":
                                        // Descending comparer: 3 against 5 gives 1, so 5 comes
                                        // first.
                                        domains.Sort((m1, m2) => { if (m1.EllanixIndex != m2.EllanixIndex) return m1.EllanixIndex <= m2.EllanixIndex ? 1 : -1; return 0; });
                                        break;
                                    case "KoverIndex":
                                        domains.Sort((m1, m2) => { if (m1.KoverIndex != m2.KoverIndex) return m1.KoverIndex <= m2.KoverIndex ? 1 : -1; return 0; });
                                        break;
                                    case "Ideacount":
                                        domains.Sort((m1, m2) => { if (m1.Ideacount != m2.Ideacount) return m1.Ideacount <= m2.Ideacount ? 1 : -1; return 0; });
                                        break;
                                    case "Rank1count":
                                        domains.Sort((m1, m2) => { if (m1.Rank1count != m2.Rank1count) return m1.Rank1count <= m2.Rank1count ? 1 : -1; return 0; });
                                        break;
                                    case "Rank2count":
                                        domains.Sort((m1, m2) => { if (m1.Rank2count != m2.Rank2count) return m1.Rank2count <= m2.Rank2count ? 1 : -1; return 0; });
                                        break;
                                    case "Rank3count":
                                        domains.Sort((m1, m2) => { if (m1.Rank3count != m2.Rank3count) return m1.Rank3count <= m2.Rank3count ? 1 : -1; return 0; });
                                        break;
                                    case "R1PerText":
                                        domains.Sort((m1, m2) => { if (m1.R1Per != m2.R1Per) return m1.R1Per > m2.R1Per ? -1 : 1; return 0; });
                                        break;
                                    case "R2PerText":
                                        domains.Sort((m1, m2) => { if (m1.R2Per != m2.R2Per) return m1.R2Per > m2.R2Per ? -1 : 1; return 0; });
                                        break;
                                    case "R3PerText":
                                        domains.Sort((m1, m2) => { if (m1.R3Per != m2.R3Per) return m1.R3Per > m2.R3Per ? -1 : 1; return 0; });
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                // Indeterminate state restores the helper's raw order by copying
                                // it over the bound list.
                                this.CopyDomainList(this._domainHelper.RawDatas, domains);
                            }

                            this.Dispatcher.Invoke(
                            () =>
                            {
                                // Every toggle except the clicked one goes back to null, so only
                                // one column shows a sort state.
                                foreach (var item in this.sortToggleButtons)
                                {
                                    if (item.Key != field)
                                    {
                                        item.Value.IsChecked = null;
                                    }
                                }
                            });
                            // The grid's selection is cleared after reordering, so the counters
                            // and the select-all box are refreshed to match.
                            this.DataGrid_Domain.SelectIndexDic.Clear();
                            this.DataGrid_Domain.UpdateBindingData(count, null);
                            this.SetTextBlockDomainCount(count);
                            this.SetTextBlockSelectedDomainCount(this.DataGrid_Domain.SelectIndexDic.Count);
                            this.DeleteCheckBoxs();

                            var selected = this._domainHelper.ToGetSelectedDatas();
                            // If the helper reports no selected rows now, LoadRepeatKeywordData
                            // falls back to the first five domains.
                            this.LoadRepeatKeywordData(selected);
                        }
                );
            }
        }

        /// <summary>
        /// Checked selects every non-null bound row by index; unchecked clears the selection and
        /// leaves the list empty, so LoadRepeatKeywordData falls back to the first five domains. An
        /// indeterminate click only rebinds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckBox_Select_All_Click(object sender, RoutedEventArgs e)
        {
            var list = new List<MDomainChart>();
            var datas = _domainHelper.ToGetBindingDatas();
            if (CheckBox_Select_All.IsChecked == true)
            {
                long index = 0;
                foreach (var domain in datas)
                {
                    if (domain != null)
                    {
                        _domainHelper.ToSetSelect(index);
                    }
                    index++;
                }
                this.SetTextBlockSelectedDomainCount(datas.Count);
                list = datas;

            }
            else if (CheckBox_Select_All.IsChecked == false)
            {
                _domainHelper.ToClearSelect();
                this.SetTextBlockSelectedDomainCount(0);

            }

            DataGrid_Domain.UpdateBindingData(datas.Count, null);
            // The stored names are emptied in place, so LoadIdeas then builds its key from no
            // names.
            selectedDomainNames?.Clear();

            this.LoadRepeatKeywordData(list);
        }

        /// <summary>
        /// Sets the select-all box to true when all rows are selected, false when none are,
        /// otherwise null; 3 of 10 gives null. An empty list gives true because 0 equals 0.
        /// Exceptions are ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DeleteCheckBoxs()
        {
            try
            {
                Dispatcher.Invoke
                    (
                    () =>
                    {
                        if (_domainHelper.ToGetSelectCount() == _domainHelper.ToGetBindingDatas().Count)
                            CheckBox_Select_All.IsChecked = true;
                        else if (_domainHelper.ToGetSelectCount() == 0)
                            CheckBox_Select_All.IsChecked = false;
                        else
                            CheckBox_Select_All.IsChecked = null;
                    }
                   );
            }
            catch (Exception)
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetTextBlockDomainCount(int count)
        {
            // Dispatcher.Invoke lets worker threads call this; the caller waits until the text is
            // written.
            this.Dispatcher.Invoke(()=>
            {
                if (TextBlock__Domain_Count != null)
                {
                    TextBlock__Domain_Count.Text = count.ToString();
                }
            } );
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetTextBlockSelectedDomainCount(int count)
        {
            this.Dispatcher.Invoke(() =>
            {
                if (TextBlock_Selected_Domain_Count != null)
                {
                    TextBlock_Selected_Domain_Count.Text = count.ToString();
                }
            });
        }

        /// <summary>
        /// While IsScrollBottom is true, each preview wheel over fElement is re-raised as a
        /// bubbling MouseWheel with the same delta so ancestor scroll viewers move. When false,
        /// nothing is forwarded and the flag returns to true, so the next wheel is forwarded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UseTheScrollViewerScrolling(FrameworkElement fElement)
        {
            fElement.MouseWheel += new MouseWheelEventHandler(Grid_Charts_MouseWheel);
            fElement.PreviewMouseWheel += (sender, e) =>
            {
                if (IsScrollBottom)
                {
                    MouseWheelEventArgs e_ = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
                    e_.RoutedEvent = UIElement.MouseWheelEvent;
                    e_.Source = sender;
                    if (currentcustomdatagrid != null)
                    {
                        // gridWheelHandled is set by any MouseWheel reaching fElement, including
                        // the one raised here; over a custom grid a set flag skips one forward and
                        // is cleared.
                        if (gridWheelHandled)
                        {
                            gridWheelHandled = false;
                            return;
                        }
                        fElement.RaiseEvent(e_);
                    }
                    else
                    {
                        fElement.RaiseEvent(e_);
                    }
                    return;
                }
                IsScrollBottom = true;
            };
        }

        /// <summary>
        /// 设置数据显示
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateChartsBottom(params object[] objs)
        {
            // Moves own domains (names found in AnalysisDetails.Domains) to the front of
            // _chartData.Domains, marks them IsSelf, loads the list into the helper and preselects
            // the first five rows. With twelve domains and one own domain at index 7, it becomes
            // row 0 and rows 0-4 are selected.
            try
            {
                _domainHelper.ToBindingDataClear();
                var recordItem = this._chartData.AnalysisDetails;
                var selfdomains = this._chartData.Domains.FindAll((m) =>
                {
                    if (recordItem.Domains.Contains(m.Domain))
                    {
                        return true;
                    }
                    return false;
                });

                // "--" is sent first so the display keeps a placeholder when no own domain is
                // present. With several own domains, the last one's EllanixIndex is what remains.
                SetCompetitive?.Invoke("--");
                foreach (var item in selfdomains)
                {
                    // _chartData.Domains is changed in place, so the cached chart data keeps the
                    // new order.
                    this._chartData.Domains.Remove(item);
                }
                if (selfdomains != null)
                    foreach (var item in selfdomains)
                    {
                        item.IsSelf = true;
                        SetCompetitive?.Invoke(item.EllanixIndex.ToString());
                    }

                // Removing before inserting keeps each own domain in the list exactly once.
                this._chartData.Domains.InsertRange(0, selfdomains);

                this._domainHelper.ToLoadBindingDataIndex(this._chartData.Domains);
                this._domainHelper.ToBindingDataUpdate();
                this._domainHelper.ToClearSelect();
                var docs= this._domainHelper.ToGetBindingDatas();
                if (docs != null)
                {
                    for (int i = 0; i < docs.Count&&i<5; i++)
                    {
                        this._domainHelper.ToSetSelect(i);
                    }
                    // The counter shows at most 5; three rows give 3.
                    int count = docs.Count >= 5 ? 5 : docs.Count;
                    SetTextBlockSelectedDomainCount(count);
                }
                DeleteCheckBoxs();
            }
            catch (Exception e_)
            {
                LogContext.GetDefaultParent().Print.Error(StringTable.Strings.GetString(11712), e_);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ContainsDomain(List<MDomainChart> domainList, string domain)
        {
            // Exact name match; names of four characters or fewer always give false.
            if (domain.Length > 4)
            {
                var domains = domainList.Where(p => p.Domain == domain)?.ToList();
                return domains != null && domains.Count > 0;
            }
            return false;
        }

        /// <summary>
        /// 获取当前的关键词组
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MRepeatKeyWord GetMRepeatKeyWord(long keywordid, List<MRepeatKeyWord> repeatKeyWords)
        {
            // First entry with the given keywordId, or null when the list is null or nothing
            // matches.
            if (repeatKeyWords != null)
                return repeatKeyWords.Find((MRepeatKeyWord keyword) => { return keyword.keywordId == keywordid; });
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadRivalIdeas(params object[] objs)
        {
            // Runs from the FIFO queue with the clicked keyword row as its only argument.
            var keyword = objs[0] as MRepeatKeyWord;
            if (keyword == null)
            { return; }

            var datasource = _domainHelper.ToGetSelectedDatas();
            if (datasource != null)
            {
                // Ideas per keyword are cached under the keyword id as a string, in the same
                // dictionary LoadIdeas uses with joined domain names as keys; only non-null
                // responses are stored.
                if (!_chartData.Idea.TryGetValue(keyword.keywordId.ToString(), out var ideaitemsRival))
                {
                    ideaitemsRival = CompeteGateway.GetKeywordIdeas(_projectId, keyword.keywordId, currentWhere.Region, currentWhere.DeviceType, currentWhere.Platform);
                    if (ideaitemsRival != null)
                        _chartData.Idea[keyword.keywordId.ToString()] = ideaitemsRival;
                }

                List<MDisPlayIdea> list = new List<MDisPlayIdea>();
                if (ideaitemsRival != null)
                    list = ideaitemsRival.Where(p => { return ContainsDomain(datasource, p.Domain); })?.ToList();

                this.Dispatcher.Invoke(() =>
                {
                    // The full list goes to both the rival list and the main-domain list; only the
                    // middle list is filtered.
                    this.ListBox_RivalIdea.ItemsSource = ideaitemsRival;
                    this.ListBox_Selected_RivalIdea.ItemsSource = list;
                    this.ListBox_Main_Domain.ItemsSource = ideaitemsRival;
                });
            }
            else
            {
                // When the helper returns no selection list, only the rival list is emptied.
                this.Dispatcher.Invoke(() =>
                {
                    this.ListBox_RivalIdea.ItemsSource = null;
                });
            }
        }

        /// <summary>
        /// Finds a named part in the control's applied template; a null control gives null.
        /// </summary>
        private static object GetChildObject(string findName, Control control)
        {
            if (control == null)
                return null;
            return control.Template.FindName(findName, control);
        }

        /// <summary>
        /// 判断一个控制是否有垂直的滚动条在底部
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsVerticalScrollBarAtButtom(ScrollViewer sv)
        {
            // Counts as bottom only when the offset is non-zero and offset plus viewport equals
            // the extent exactly: offset 200, viewport 300, extent 500 is true, while offset 0 is
            // false. A Disabled or Hidden vertical bar makes the result true.
            var flag = false;
            if (sv != null)
            {
                double verticalOffset = sv.VerticalOffset;
                double viewportHeight = sv.ViewportHeight;
                double extentHeight = sv.ExtentHeight;

                if (verticalOffset != 0)
                {
                    if (verticalOffset + viewportHeight == extentHeight)
                    {
                        flag = true;
                    }
                    else
                    {
                        flag = false;
                    }
                }
                else
                {
                    flag = false;
                }
                if (sv.VerticalScrollBarVisibility == ScrollBarVisibility.Disabled || sv.VerticalScrollBarVisibility == ScrollBarVisibility.Hidden)
                {
                    flag = true;
                }

            }
            return flag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private iPageInfo LoadIdeaBaseData(params object[] objs)
        {
            try
            {
                // Paging callback set by GetInstance. Expects an iSearch as its first argument and
                // returns the page info for the paging control, or null for other arguments, a
                // null response or an exception; the spinner is hidden in finally in every case.
                this.Dispatcher.Invoke
                (
                    () =>
                    {
                        this.Image_BaseData_Loading.Visibility = Visibility.Visible;
                    }
                );

                MRGroupKeywordBIdeaData _MIdeaBaseData = null;

                if (objs != null && objs.Count() > 0 && objs[0] is Privonex.MainSDK.V2.MyModels.Search.iSearch)
                {
                    iSearch newSearch = null;
                    newSearch = objs[0] as Privonex.MainSDK.V2.MyModels.Search.iSearch;
                    _MIdeaBaseData = DataManager.GetIdeaBaseData(_projectId, currentWhere, newSearch);
                    var time = tTimeout_KeywordByGroupId = DateTime.Now;
                    if (_MIdeaBaseData != null && tTimeout_KeywordByGroupId == time)
                    {
                        // The helper holds only the page just fetched, so the grid count equals
                        // that page's row count.
                        this._ideaBaseHelper.ToLoadBindingDataIndex(_MIdeaBaseData.mIdeaBaseDatas);
                        this.DataGrid_KeywordBase.UpdateBindingData(_MIdeaBaseData.mIdeaBaseDatas.Count, null);
                        return _MIdeaBaseData.page_info;
                    }
                }
                return null;
            }
            catch (Exception e_)
            {
                LogContext.GetDefaultParent().Print.Error("刷新创意基础数据出现异常:", e_);
                return null;
            }
            finally
            {
                this.Dispatcher.Invoke
                (
                            () =>
                            {
                                this.Image_BaseData_Loading.Visibility = Visibility.Collapsed;
                            }
                );
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private System.Collections.Generic.List<Privonex.Compete.Client.Models.MRepeatKeyWord> GetJustRepeatKeywords(List<MDomainChart> domainList)
        {
            try
            {
                // A null list returns null, which LoadRepeatKeywords turns into an empty list.
                if (domainList == null)
                {
                    return null;
                }

                List<string> domainNames = new List<string>();
                foreach (var item in domainList)
                {
                    domainNames.Add(item.Domain);
                }
                // Sorting makes the cache key independent of selection order: names b and a give
                // the key "ab" either way.
                domainNames.Sort((a, b) => { return a.CompareTo(b); });
                string domainkey = string.Join("", domainNames);


                List<MRGroupKeyordRepeatItem> repeatKeywordItems = null;
                if (!_chartData.RepeatKeyWords.TryGetValue(domainkey, out repeatKeywordItems))
                {
                    // Requested with the flag true, for keywords shared by the selected domains; a
                    // null response is stored too, and the check below handles fresh and cached
                    // nulls alike.
                    repeatKeywordItems = CompeteGateway.GetRepeatKeywords(_projectId, domainNames, true, currentWhere.Region, currentWhere.DeviceType, currentWhere.Platform);
                    _chartData.RepeatKeyWords[domainkey] = repeatKeywordItems;
                }
                if (repeatKeywordItems == null)
                {
                    return null;
                }

                var _keywords = new List<Privonex.Compete.Client.Models.MRepeatKeyWord>();

                foreach (var item in repeatKeywordItems)
                {
                    var keyword = new Privonex.Compete.Client.Models.MRepeatKeyWord();
                    var kw = _chartData.AnalysisDetails.Keywords.FirstOrDefault((a) => { return a.keywordId == item.keywordId; });
                    // Unknown ids get an empty keyword text, as in the other keyword loaders.
                    keyword.KeyWord = kw != null ? kw.keyword : string.Empty;
                    keyword.Copy(item);
                    _keywords.Add(keyword);

                }

                return _keywords;
            }
            catch (Exception e_)
            {
                LogContext.GetDefaultParent().Print.Error(StringTable.Strings.GetString(11624), e_);
                return null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private System.Collections.Generic.List<Privonex.Compete.Client.Models.MRepeatKeyWord> GetAllRepeatKeywords(List<MDomainChart> domainList)
        {
            try
            {
                // Key is the domain names in selection order plus the suffix "notRepeat", so these
                // entries stay apart from the sorted keys of GetJustRepeatKeywords.
                StringBuilder keyStr = new StringBuilder();

                foreach (var item in domainList)
                {
                    keyStr.Append(item.Domain);
                }
                keyStr.Append("notRepeat");

                var repeatKeywords_or = default(List<MRGroupKeyordRepeatItem>);

                if (!_chartData.RepeatKeyWords.TryGetValue(keyStr.ToString(), out repeatKeywords_or))
                {
                    // The key comes from domainList, but the request sends selectedDomainNames,
                    // the names stored at the last click, load or select-all.
                    repeatKeywords_or = CompeteGateway.GetRepeatKeywords(_projectId, selectedDomainNames, false, currentWhere.Region, currentWhere.DeviceType, currentWhere.Platform);
                    _chartData.RepeatKeyWords[keyStr.ToString()] = repeatKeywords_or;
                }
                if (repeatKeywords_or == null)
                {
                    return null;
                }

                var keywordList = new List<MRepeatKeyWord>();

                foreach (var item in repeatKeywords_or)
                {
                    var keyword = new MRepeatKeyWord();
                    var kw = _chartData.AnalysisDetails.Keywords.FirstOrDefault((a) => { return a.keywordId == item.keywordId; });
                    keyword.KeyWord = kw != null ? kw.keyword : string.Empty;
                    keyword.Copy(item);
                    keywordList.Add(keyword);
                }

                return keywordList;
            }
            catch (Exception e_)
            {
                LogContext.GetDefaultParent().Print.Error(StringTable.Strings.GetString(11676), e_);
                return null;
            }
        }

        /// <summary>
        /// Used when no legend canvas can be found, since the centre lines could not be positioned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HideQuadrantCenterLines()
        {
            this.linex1.Visibility = Visibility.Collapsed;
            this.liney1.Visibility = Visibility.Collapsed;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HookQuadrantLegendCanvas()
        {
            // Content must be a Canvas; otherwise Children is read on null and the exception ends
            // InitControls early. The last child whose exact type is Canvas is the one used.
            var children = (this.Chart_Quadrant.Content as Canvas).Children;
            Canvas legendCanvas = null;
            foreach (var child in children)
            {
                if (child.GetType() == typeof(Canvas))
                {
                    legendCanvas = child as Canvas;
                }
            }
            if (legendCanvas != null)
            {
                legendCanvas.SizeChanged += Quadrantlegendholdercanvas_SizeChanged;
                return;
            }
            HideQuadrantCenterLines();
        }

        /// <summary>
        /// 刷新关键词
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckBox_Just_Repeat_Checked(object sender, RoutedEventArgs e)
        {
            // Queues a full reload of the keyword list with only shared keywords.
            FIFOTaskItem fIFOTask = new FIFOTaskItem(this.LoadRepeatKeywords, new object[] { true });
            fIFOTaskQueueManager.AddTask(fIFOTask);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckBox_Just_Repeat_Unchecked(object sender, RoutedEventArgs e)
        {
            // Queues a reload with every keyword of the selected domains.
            FIFOTaskItem fIFOTask = new FIFOTaskItem(this.LoadRepeatKeywords, new object[] { false });
            fIFOTaskQueueManager.AddTask(fIFOTask);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Grid_WordCloud_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Leaves an 80 by 50 margin around the cloud; a grid 60 wide gives a negative width,
            // so the previous size is kept.
            double offWidth = this.Grid_WordCloud.ActualWidth - 80;
            double offHeight = this.Grid_WordCloud.ActualHeight - 50;
            if (offWidth >= 0 && offHeight >= 0)
            {
                this.mWordCloudView.Width = offWidth;
                this.mWordCloudView.Height = offHeight;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadRepeatKeywords(params object[] objs)
        {
            // The fetch runs on the thread pool, so this method returns before the keywords
            // arrive. The argument must be a bool: a null from an indeterminate checkbox fails the
            // check and nothing happens.
            System.Threading.ThreadPool.QueueUserWorkItem((_) =>
            {
                if (objs != null && objs.Length != 0 && objs[0] is bool)
                {
                    bool justRepeat = (bool)objs[0];
                    this.Dispatcher.Invoke(() =>
                    {
                        this.Image_Keyword_Loading.Visibility = Visibility.Visible;
                    });
                    var selected = _domainHelper.ToGetSelectedDatas();
                    if (justRepeat)
                    {
                        this.repeatKeywords = GetJustRepeatKeywords(selected);
                    }
                    else
                    {
                        this.repeatKeywords = GetAllRepeatKeywords(selected);
                    }
                    if (this.repeatKeywords == null)
                    {
                        this.repeatKeywords = new List<MRepeatKeyWord>();
                    }
                    // Applies the current search text to the new list before showing it.
                    FilterRepeatKeywords();
                    this.Dispatcher.Invoke(() =>
                    {
                        this.Image_Keyword_Loading.Visibility = Visibility.Collapsed;
                    });
                }
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<MRepeatKeyWord> FilterRepeatKeywords()
        {
            // The text box is read on the UI thread because this runs on pool threads.
            string searchstr = "";
            this.Dispatcher.Invoke(() =>
            {
                searchstr = this.TextBox_Search_Keyword.Text.Trim();
            });
            if (searchstr != "")
            {
                // Case-sensitive substring match on KeyWord; empty or blank search text shows the
                // whole list.
                var filtered = this.repeatKeywords.Where(p => p.KeyWord.Contains(searchstr)).ToList();
                ShowRepeatKeywords(new object[] { filtered });
                return filtered;
            }
            ShowRepeatKeywords(new object[] { this.repeatKeywords });
            return this.repeatKeywords;
        }

        /// <summary>
        /// 重复关键词
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadRepeatKeywordData(List<MDomainChart> domains)
        {
            try
            {
                // Charts use at most the first five selected domains; with none selected they use
                // the first five of all rows. If those names match lastChartDomains in the same
                // order, nothing is queued.
                var chartDomains = domains;
                if (domains.Count > 5)
                {
                    chartDomains = domains.GetRange(0, 5);
                }
                if (domains.Count == 0)
                {
                    var alldomains = _domainHelper.ToGetAllDatas();
                    if (alldomains != null)
                    {
                        int count = alldomains.Count > 5 ? 5 : alldomains.Count;
                        chartDomains = new List<MDomainChart>();
                        for (int i = 0; i < count; i++)
                        {
                            chartDomains.Add(alldomains[i]);
                        }
                    }
                }
                bool? justrepeat = false;
                // The checkbox is read on the parent window's thread because callers include pool
                // threads such as the sort handler.
                InvokeHelper.Invoke(SessionManager.ParentWindow, () =>
                {
                    justrepeat = this.CheckBox_Just_Repeat.IsChecked;
                }, "", 0);
                // Only lists of equal length are compared; a different count always reloads.
                // GetInstance empties lastChartDomains, so the first load after it always runs.
                if (chartDomains.Count == lastChartDomains.Count)
                {
                    int index = 0;
                    for (; index < chartDomains.Count; index++)
                    {
                        if (chartDomains[index].Domain != lastChartDomains[index].Domain)
                        {
                            break;
                        }
                    }
                    if (index == chartDomains.Count)
                    {
                        return;
                    }
                }
                // Queued work for an earlier selection is dropped before the new batch is added.
                fIFOTaskQueueManager.ClearTask();
                ApiRequest.CloseOldApiRequest();
                lastChartDomains = chartDomains;
                // Order of the batch: radar, coverage and rank with up to five domains, then
                // keywords, then ideas with the full list, and finally the spinner hide.
                fIFOTaskQueueManager.AddTask(new FIFOTaskItem(this.UpdateChartsRadar, new object[] { chartDomains }));
                fIFOTaskQueueManager.AddTask(new FIFOTaskItem(this.UpdateChartsCoverage, new object[] { chartDomains }));
                fIFOTaskQueueManager.AddTask(new FIFOTaskItem(this.UpdateChartsRank, new object[] { chartDomains }));
                fIFOTaskQueueManager.AddTask(new FIFOTaskItem(this.LoadRepeatKeywords, new object[] { justrepeat }));
                fIFOTaskQueueManager.AddTask(new FIFOTaskItem(this.LoadIdeas, new object[] { domains }));
                fIFOTaskQueueManager.AddTask(new FIFOTaskItem(this.HideAnalysisSpinner, null));
            }
            catch (Exception e_)
            {
                LogContext.GetDefaultParent().Print.Error(StringTable.Strings.GetString(11374), e_);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HideAnalysisSpinner(params object[] objs)
        {
            // Runs on the log view's own dispatcher; before GetInstance supplies a log view it
            // does nothing.
            if (this.analysisLog != null)
                this.analysisLog.Dispatcher.Invoke(() =>
                {
                    this.analysisLog.ImageAwesome_Spinner.Visibility = Visibility.Collapsed;
                });
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadDataChart(long aGroupid, object aChartData)
        {
            // Callback for both cached and freshly fetched data. Data for another project id is
            // ignored, and empty domain data clears every panel. Otherwise the grid is filled, the
            // cloud and quadrant are drawn on threads, the selection panels are loaded and paging
            // resets to page 1.
            bool loadFailed = false;
            try
            {
                if (_projectId != aGroupid)
                {
                    _viewmodelloaded = true;
                    return;
                }

                // A non-MChartsData argument becomes null, and the Count check below then throws;
                // the catch logs it.
                this._chartData = aChartData as MChartsData;

                //该数据为空，分析等待
                if (_chartData.Domains.Count < 1)
                {
                    loadFailed = true;
                    _viewmodelloaded = true;
                    this.CleanUpTheInterface();
                    return;
                }

                this.UpdateChartsBottom();
                var domains = _domainHelper.ToGetSelectedDatas();
                List<string> strings = new List<string>();
                foreach (var item in domains)
                {
                    strings.Add(item.Domain);
                }
                this.selectedDomainNames = strings;

                // Both threads read what UpdateChartsBottom just put into the helper, so they must
                // start after it.
                var cloudThread = new Thread(
                   () =>
                   {
                       DrawCloudImage(this._chartData);
                   }
                   );
                cloudThread.IsBackground = true;
                cloudThread.Start();

                var quadrantThread = new Thread(
                    () =>
                    {
                        UpdateChartsQuadrant();
                    }
                    );
                quadrantThread.IsBackground = true;
                quadrantThread.Start();

                LoadRepeatKeywordData(domains);

                // Goes through the static instance, which is this one whenever only one control
                // exists.
                analysisresult.PagingControl_BaseData.InitPageButtons(analysisresult.PagingControl_BaseData.GetISearch(1));
                return;
            }
            catch (Exception e_)
            {
                LogContext.GetDefaultParent().Print.Error("更新图表错误", e_);
                return;
            }
            finally
            {
                if (_viewmodelloaded == true)
                {
                    _viewmodelloaded = false;

                    var fIFOTaskItem = new FIFOTaskItem(this.HideAnalysisSpinner, new object[] { loadFailed });
                    fIFOTaskQueueManager.AddTask(fIFOTaskItem);//加入队列必须在finally中的进入条件模块内
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DrawCloudImage(params object[] objs)
        {
            // Expects the chart data as the single argument; a non-empty RepeatCloud is drawn and
            // anything else clears the cloud.
            if (objs != null && objs.Length > 0)
            {
                MChartsData mChartsData = objs[0] as MChartsData;
                if (mChartsData != null)
                {
                    if (mChartsData.RepeatCloud != null && mChartsData.RepeatCloud.Count > 0)
                    {
                        this.mWordCloudView.DrawWordCloud(mChartsData);
                    }
                    else
                    {
                        this.mWordCloudView.ClearCloud();
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowRepeatKeywords(params object[] objs)
        {
            try
            {
                // A non-empty list is loaded into the helper, then on the UI thread the grid is
                // rebound and its first row selected, which loads the rival ideas of that keyword.
                // An empty list resets the grid, the rival list and the count; other argument
                // types are ignored.
                if (objs != null && objs.Length > 0)
                {
                    var _keywords = objs[0];
                    var _keywordss = _keywords as List<MRepeatKeyWord>;
                    if (_keywordss != null)
                    {
                        if (_keywordss.Count > 0)
                        {
                            this._keywordHelper.ToLoadBindingDataIndex(_keywordss);
                            // BeginInvoke lets the pool thread continue without waiting for the
                            // grid to redraw.
                            this.Dispatcher.BeginInvoke(new Action(() =>
                            {
                                this.DataGrid_RepeatWord.UpdateBindingData(_keywordss.Count, new Action(SelectFirstRepeatWord));
                                this.Textblock_KeywordCount.Text = _keywordss.Count.ToString();
                            }));
                        }
                        else
                        {
                            this._keywordHelper.ToLoadBindingDataIndex(null);
                            this.Dispatcher.BeginInvoke(new Action(ClearRepeatWordGrid));
                        }
                    }
                }

            }
            catch (Exception e_)
            {
                LogContext.GetDefaultParent().Print.Error(StringTable.Strings.GetString(11404), e_);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SelectFirstRepeatWord()
        {
            // SelectFirstRepeatWord is passed to UpdateBindingData as its completion action.
            this.Dispatcher.Invoke(() =>
            {
                this.DataGrid_RepeatWord.SelectedIndex = 0;
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearRepeatWordGrid()
        {
            // Needs the UI thread; ShowRepeatKeywords reaches it through BeginInvoke.
            this.DataGrid_RepeatWord.UpdateBindingData(0, null);
            this.ListBox_RivalIdea.ItemsSource = null;
            this.Textblock_KeywordCount.Text = "--";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CopyIdeaBaseItem(object sourceitem, object targetitem)
        {
            try
            {
                // Grid-helper callback; arguments of another type reach CopyValue as null and the
                // exception is logged.
                var source = sourceitem as MIdeaBaseData;
                var target = targetitem as MIdeaBaseData;
                source.CopyValue(target);
            }
            catch (Exception e_)
            {
                LogContext.GetDefaultParent().Print.Error(e_);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CopyRepeatKeywordItem(object sourceitem, object targetitem)
        {
            try
            {
                var source = sourceitem as MRepeatKeyWord;
                var target = targetitem as MRepeatKeyWord;
                source.CopyValue(target);
            }
            catch (Exception e_)
            {
                LogContext.GetDefaultParent().Print.Error(e_);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CopyDomainItem(object sourceitem, object targetitem)
        {
            try
            {
                var source = sourceitem as MDomainChart;
                var target = targetitem as MDomainChart;
                source.CopyValue(target);
            }
            catch (Exception e_)
            {
                LogContext.GetDefaultParent().Print.Error(e_);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateChartsQuadrant(params object[] objs)
        {
            try
            {
                // Reads the bound rows off the UI thread, then builds the whole chart inside
                // Dispatcher.Invoke.
                var alldomains = this._domainHelper.ToGetBindingDatas();
                this.Dispatcher.Invoke(() =>
                {
                    this.mQuadrantSeries.Clear();
                    double maxy = 0;
                    long maxx = 10;
                    // At most the first 100 bound domains are plotted, each at x = 10 - Kavgrank
                    // and y = KoverIndex with a colour chosen by CmpScore.
                    int sediankuaishu = 100;
                    sediankuaishu = sediankuaishu > alldomains.Count ? alldomains.Count : sediankuaishu;
                    for (int i = 0; i < sediankuaishu; i++)
                    {
                        maxy = maxy > (double)alldomains[i].Kavgrank ? maxy : (double)alldomains[i].Kavgrank;
                        maxx = maxx > alldomains[i].KoverIndex ? maxx : alldomains[i].KoverIndex;
                        var domainSeries = (new ScatterSeries()
                        {
                            Values = new ChartValues<ScatterPoint>
                            {
                                new ScatterPoint(10 - (double)alldomains[i].Kavgrank, alldomains[i].KoverIndex),
                            },
                            Title = alldomains[i].Domain,
                            Fill = Privonex.Compete.Client.Common.CommonData.GetCpChartBrushe(alldomains[i].CmpScore),
                            MinPointShapeDiameter = 20,
                            MaxPointShapeDiameter = 20
                        });
                        this.mQuadrantSeries.Add(domainSeries);
                    }
                    // A fractional maximum rank is rounded by Convert.ToInt32, which rounds halves
                    // to even: 3.6 becomes 4 and 2.5 becomes 2.
                    if ((maxy % 1) > 0)
                    {
                        maxy = Convert.ToInt32(maxy);
                    }

                    // Zero-size points that stretch the axes: one at (10 - max rank, max index +
                    // 2) and one at (9, 1). maxx starts at 10, so ranks 2.4 and 3.6 with indices 8
                    // and 15 give (6, 17), and with indices below 10 give (6, 12).
                    var maxPointSeries = (new ScatterSeries()
                    {
                        Values = new ChartValues<ScatterPoint> { new ScatterPoint(10 - maxy, maxx + 2) }
                    });
                    var minPointSeries = (new ScatterSeries()
                    {
                        Values = new ChartValues<ScatterPoint> { new ScatterPoint(10 - 1, 1) },
                        MinPointShapeDiameter = 0,
                        MaxPointShapeDiameter = 0,
                    });
                    maxPointSeries.MinPointShapeDiameter = 0;
                    maxPointSeries.MaxPointShapeDiameter = 0;
                    this.mQuadrantSeries.Add(maxPointSeries);
                    this.mQuadrantSeries.Add(minPointSeries);
                });
            }
            catch (Exception e_)
            {
                LogContext.GetDefaultParent().Print.Error(e_);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateChartsRank(params object[] objs)
        {
            try
            {
                // Up to five domains are sent, and each result row gives a domain, keyword id and
                // zrank. The first zrank per domain and keyword is kept, and keywords are listed
                // in order of first appearance.
                DateTime performancerecord = this.tTimeout_Keyword = DateTime.Now;
                MRankChartData mRankChartData = new MRankChartData();
                if (objs != null && objs.Length > 0)
                {
                    var mm = objs[0] as List<MDomainChart>;
                    if (mm != null && !IsRankLoading)
                    {
                        IsRankLoading = true;

                        var domains = new List<string>();

                        {
                            var count = mm.Count > 5 ? 5 : mm.Count;
                            for (int i = 0; i < count; i++)
                            {
                                domains.Add(mm[i].Domain);
                            }
                        }

                        List<MRGroupKeyordDomainItem> _Domainrank = CompeteGateway.GetKeywordDomainRank(_projectId, domains, currentWhere.Region, currentWhere.DeviceType, currentWhere.Platform);
                        if (_Domainrank == null)
                        {
                            return;
                        }
                        Dictionary<string, Dictionary<long, decimal>> ranks = new Dictionary<string, Dictionary<long, decimal>>();
                        // 给字典预先分配好所有一级key

                        foreach (var item in domains)
                        {
                            if (!ranks.ContainsKey(item))
                            {
                                // Requested domains get an entry even when the server returns no
                                // row for them, so each of them gets a series.
                                ranks[item] = new Dictionary<long, decimal>();
                            }
                        }

                        List<long> keywords = new List<long>();
                        List<string> words = new List<string>();


                        // 给每个smallkey分配除0值外的其他值
                        for (int i = 0; i < _Domainrank.Count; i++)
                        {

                            if (!ranks.ContainsKey(_Domainrank[i].domain))
                            {
                                ranks[_Domainrank[i].domain] = new Dictionary<long, decimal>();
                            }
                            if (!ranks[_Domainrank[i].domain].ContainsKey(_Domainrank[i].keywordId))
                            {
                                ranks[_Domainrank[i].domain][_Domainrank[i].keywordId] = _Domainrank[i].zrank;
                            }

                            if (!keywords.Contains(_Domainrank[i].keywordId))
                            {
                                keywords.Add(_Domainrank[i].keywordId);
                                // A keyword id missing from AnalysisDetails makes FirstOrDefault
                                // return null and .keyword throws; the catch logs it and the chart
                                // is left unchanged.
                                words.Add(_chartData.AnalysisDetails.Keywords.FirstOrDefault((a) => { return a.keywordId == _Domainrank[i].keywordId; }).keyword);
                            }
                        }

                        mRankChartData.Words = words;
                        mRankChartData.Keywords = keywords;
                        mRankChartData.Ranks = ranks;

                        // A newer load has started, so this result is dropped.
                        if (performancerecord != this.tTimeout_Keyword)
                        {
                            return;
                        }

                        this.Dispatcher.Invoke(() =>
                        {
                            mRankSeries.Clear();
                            if (mRankChartData.Words != null)
                            {
                                this.Chart_RankAxis.Labels = mRankChartData.Words;
                            }
                            int index = 0;
                            // One column series per domain in the dictionary's enumeration order,
                            // one value per keyword: zrank 1 gives 6, zrank 3 gives 4, and zrank 9
                            // or a missing rank gives the 0.05 placeholder.
                            foreach (var item in mRankChartData.Ranks)
                            {

                                var columnSeries = new ColumnSeries();
                                columnSeries.Title = item.Key;
                                columnSeries.Fill = Privonex.Compete.Client.Common.CommonData.GetCdChartBrushe(index++);

                                columnSeries.Values = new ChartValues<double>();
                                columnSeries.MaxColumnWidth = 20;

                                foreach (var item1 in mRankChartData.Keywords)
                                {
                                    if (item.Value.ContainsKey(item1))
                                    {
                                        //三排名特殊处理
                                        if ((double)item.Value[item1] >= 7)
                                        {
                                            columnSeries.Values.Add(0.05);
                                        }
                                        else
                                        {
                                            columnSeries.Values.Add(7 - (double)item.Value[item1]);
                                        }
                                    }
                                    else
                                    {
                                        columnSeries.Values.Add(0.05);
                                    }
                                }

                                // Series are added while the count is 5 or less, so at most six
                                // appear.
                                if (this.mRankSeries.Count <= 5)
                                {
                                    this.mRankSeries.Add(columnSeries);
                                }

                            }
                            IsRankLoading = false;
                        });
                    }
                }
                return;
            }
            catch (Exception e_)
            {
                IsRankLoading = false;
                LogContext.GetDefaultParent().Print.Error("加载jsonString1：" + e_.Message, e_);
            }
            finally
            {
                // The flag is cleared on every exit, including the stale-result and null-response
                // returns.
                IsRankLoading = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateChartsCoverage(params object[] objs)
        {
            try
            {
                List<MDomainChart> aSelectDomain = null;
                if (objs != null && objs.Length > 0)
                {
                    aSelectDomain = objs[0] as List<MDomainChart>;
                    if (aSelectDomain != null)
                    {
                        // Each domain gets its own series that is zero everywhere except its slot:
                        // KoverIndex 12, 7 and 20 give [12,0,0], [0,7,0] and [0,0,20].
                        mCoverageFormatter = (value) =>
                            {
                                return value.ToString();
                            };
                        this.Dispatcher.BeginInvoke(new Action(

                          () =>
                          {
                              mCoverageSeries.Clear();
                              mCoverageLabels = new string[aSelectDomain.Count];

                              for (int i = 0; i < aSelectDomain.Count; i++)
                              {
                                  mCoverageLabels[i] = aSelectDomain[i].Domain;

                                  ColumnSeries columnSeries = new ColumnSeries(true);
                                  columnSeries.Title = aSelectDomain[i].Domain;
                                  columnSeries.Fill = Privonex.Compete.Client.Common.CommonData.GetCdChartBrushe(i);
                                  columnSeries.Values = new ChartValues<int>();
                                  columnSeries.DataLabels = false;
                                  columnSeries.Values.AddRange(BuildCoverageValues(i, (int)aSelectDomain[i].KoverIndex, aSelectDomain.Count));

                                  this.mCoverageSeries.Add(columnSeries);

                              }
                              // Tooltips are hidden and the axis labels set to the same domain
                              // names as the series titles.
                              this.Chart_Cover.DataTooltip.Visibility = Visibility.Hidden;
                              Chart_CoverAxisX.Labels = mCoverageLabels;
                          }

                        ));
                    }
                }
            }
            catch (Exception e_)
            {
                LogContext.GetDefaultParent().Print.Error("覆盖率分析", e_);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateChartsRadar(params object[] objs)
        {
            try
            {
                if (objs != null && objs.Length > 0)
                {
                    var mm = objs[0] as List<MDomainChart>;
                    if (mm != null)
                    {
                        var analysisDetails = _chartData.AnalysisDetails;
                        List<RadarObjData> radardatalist = new List<RadarObjData>();
                        List<MLegend> radardatalegends = new List<MLegend>();
                        var legends = new List<MLegend>();
                        var num = mm != null ? mm.Count : 0;
                        var radardatas = new List<RadarObjData>();

                        for (int i = 0; i < num; i++)
                        {
                            var radardata = new List<RadarObj>();

                            // Five axes per domain, each scaled by a factor from the chart data;
                            // the coverage axis gets an extra factor of 1.3.
                            radardata.Add(new RadarObj() { Name = "创意数", DataValue = mm[i].Ideacount * _chartData.IdeaIndexscale });
                            radardata.Add(new RadarObj() { Name = "覆盖指标", DataValue = mm[i].KoverIndex * _chartData.KoverIndexscale * 1.3 });
                            radardata.Add(new RadarObj() { Name = "流量指标", DataValue = mm[i].SIndex * _chartData.SIndexscale });
                            radardata.Add(new RadarObj() { Name = "评价排名", DataValue = mm[i].Radarkavgrank * _chartData.Kavgrankscale });
                            radardata.Add(new RadarObj() { Name = "创意排名", DataValue = mm[i].Radariavgrank * _chartData.Iavgrankscale });

                            // Own domains are recognised by the host part of their name via
                            // GetHostUrl, and they are added after the competitors in both the
                            // data list and the legend list.
                            if (analysisDetails.Domains != null && analysisDetails.Domains.Count > 0 && analysisDetails.Domains.Contains(Privonex.PreviewOperation.Validation.GetHostUrl(mm[i].Domain, false)))
                            {
                                radardatalist.Add(new RadarObjData(mm[i].Domain, radardata));
                                radardatalegends.Add(new MLegend() { Domain = mm[i].Domain, EllanixIndex = mm[i].EllanixIndex, Iavgrank = mm[i].Iavgrank, Ideacount = mm[i].Ideacount, Kavgrank = mm[i].Kavgrank, KoverIndex = mm[i].KoverIndex, SIndex = mm[i].SIndex });
                            }
                            else
                            {
                                radardatas.Add(new RadarObjData(mm[i].Domain, radardata));
                                legends.Add(new MLegend() { Domain = mm[i].Domain, EllanixIndex = mm[i].EllanixIndex, Iavgrank = mm[i].Iavgrank, Ideacount = mm[i].Ideacount, Kavgrank = mm[i].Kavgrank, KoverIndex = mm[i].KoverIndex, SIndex = mm[i].SIndex });
                            }
                        }
                        radardatas.AddRange(radardatalist);
                        legends.AddRange(radardatalegends);
                        this.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            // A new radar control replaces the old one on each update instead of
                            // being refilled.
                            RadarControl radarControl = new RadarControl();
                            radarControl.MoreGraphics = true;
                            radarControl.AreaBrush = Brushes.Black;
                            radarControl.RadarNetBrush = Brushes.Black;
                            radarControl.AreaPointBrush = Brushes.Orange;
                            radarControl.BorderBrush = Brushes.Gray;
                            this.Grid_Radar.Children.Clear();
                            this.Grid_Radar.Children.Add(radarControl);
                            radarControl.SetData(radardatas.ToArray(), legends, true);
                        }));
                    }
                }

            }
            catch (Exception e_)
            {
                LogContext.GetDefaultParent().Print.Error(e_);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadIdeas(params object[] objs)
        {
            try
            {
                System.Threading.ThreadPool.QueueUserWorkItem((_) =>
                {
                    if (objs != null && objs.Length != 0 && objs[0] is List<MDomainChart>)
                    {
                        // Key is selectedDomainNames joined in their stored order, not sorted; the
                        // list passed in is only type-checked.
                        string key = string.Join("", this.selectedDomainNames);
                        List<MDisPlayIdea> ideas = null;
                        if (this._chartData.Idea.ContainsKey(key))
                        {
                            ideas = this._chartData.Idea[key];
                        }
                        else
                        {
                            ideas = CompeteGateway.GetGroupIdeas(this._projectId, 0, this.selectedDomainNames, this.currentWhere.Region, this.currentWhere.DeviceType, this.currentWhere.Platform);
                            if (ideas != null)
                            {
                                this._chartData.Idea[key] = ideas;
                            }
                        }
                        InvokeHelper.Invoke(this, () =>
                        {
                            // Selecting index 0 raises the list's SelectionChanged, which loads
                            // the keywords of the first idea.
                            this.ListBox_IdeaToWord.ItemsSource = ideas;
                            this.ListBox_IdeaToWord.SelectedIndex = 0;
                        }, "", 0);
                    }
                });
            }
            catch (Exception e_)
            {
                LogContext.GetDefaultParent().Print.Error(e_);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Button_Export_Domain_Click(object sender, RoutedEventArgs e)
        {
            // Exports the helper's full domain list and writes values as they are.
            var tempDatas = this._domainHelper.ToGetAllDatas();
            var sfileDialog = new System.Windows.Forms.SaveFileDialog();
            sfileDialog.AddExtension = true;
            sfileDialog.RestoreDirectory = true;
            sfileDialog.Title = StringTable.Strings.GetString(10916);
            sfileDialog.Filter = "文件|*.csv";
            sfileDialog.FileName = "领域关键词" + DateTime.Now.ToString("yyyy_MM_dd") + ".csv";
            if (sfileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            string filename = sfileDialog.FileName;

            StringBuilder thead = new StringBuilder(20);
            thead.Append("关键词" + CsvSeparator);
            thead.Append("流量指数" + CsvSeparator);
            thead.Append("覆盖指数" + CsvSeparator);
            thead.Append("创意总数" + CsvSeparator);
            thead.Append("位置1" + CsvSeparator);
            thead.Append("1位占比" + CsvSeparator);
            thead.Append("位置2" + CsvSeparator);
            thead.Append("2位占比" + CsvSeparator);
            thead.Append("位置3" + CsvSeparator);
            thead.Append("3位占比");
            // Encoding.Unicode writes UTF-16 with a byte-order mark, and false overwrites any
            // existing file.
            using (StreamWriter sw = new StreamWriter(filename, false, System.Text.Encoding.Unicode))
            {
                sw.WriteLine(thead.ToString());
                foreach (var item in tempDatas)
                {
                    StringBuilder tdata = new StringBuilder(18);
                    tdata.Append(item.Domain + CsvSeparator);
                    tdata.Append(item.EllanixIndex + CsvSeparator);
                    tdata.Append(item.KoverIndex + CsvSeparator);
                    tdata.Append(item.Ideacount + CsvSeparator);
                    tdata.Append(item.Rank1count + CsvSeparator);
                    tdata.Append(item.R1PerText + CsvSeparator);
                    tdata.Append(item.Rank2count + CsvSeparator);
                    tdata.Append(item.R2PerText + CsvSeparator);
                    tdata.Append(item.Rank3count + CsvSeparator);
                    tdata.Append(item.R3PerText);
                    sw.WriteLine(tdata.ToString());

                }
            }
            // After writing, the user may open the file with its default program.
            if (MessageDialog.Show(StringTable.Strings.GetString(11252), StringTable.Strings.GetString(10104), MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                Process.Start(filename);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Button_Export_Ideas_Click(object sender, RoutedEventArgs e)
        {
            // Exports the ideas currently shown; nothing happens until the list has been loaded.
            var pageRegion = this.ListBox_IdeaToWord.ItemsSource as List<MDisPlayIdea>;
            if (pageRegion == null)
            {
                return;
            }
            var sfileDialog = new System.Windows.Forms.SaveFileDialog();
            sfileDialog.AddExtension = true;
            sfileDialog.RestoreDirectory = true;
            sfileDialog.Title = StringTable.Strings.GetString(10916);
            sfileDialog.Filter = "文件|*.csv";
            sfileDialog.FileName = "关键词创意管理" + DateTime.Now.ToString("yyyy_MM_dd") + ".csv";
            if (sfileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            string filename = sfileDialog.FileName;

            StringBuilder thead = new StringBuilder(20);
            thead.Append("创意名称" + CsvSeparator);
            thead.Append("创意描述" + CsvSeparator);
            thead.Append("更新时间" + CsvSeparator);
            thead.Append("最差排名" + CsvSeparator);

            // Each row holds four fields; the header ends with an extra separator after the fourth
            // title.
            using (StreamWriter sw = new StreamWriter(filename, false, System.Text.Encoding.Unicode))
            {
                sw.WriteLine(thead.ToString());
                foreach (var item in pageRegion)
                {
                    StringBuilder tdata = new StringBuilder(7);
                    tdata.Append(item.Title + CsvSeparator);
                    tdata.Append(item.Descript + CsvSeparator);
                    tdata.Append(item.Domain + CsvSeparator);
                    tdata.Append(item.Zrank);

                    sw.WriteLine(tdata.ToString());
                }
            }
            if (MessageDialog.Show(StringTable.Strings.GetString(11252), StringTable.Strings.GetString(10104), MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                Process.Start(filename);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Button_Export_KeyWords_Click(object sender, RoutedEventArgs e)
        {
            // Exports every keyword in the helper, not only rows left by the search filter.
            var pageRegion = this._keywordHelper.ToGetAllDatas();
            var sfileDialog = new System.Windows.Forms.SaveFileDialog();
            sfileDialog.AddExtension = true;
            sfileDialog.RestoreDirectory = true;
            sfileDialog.Title = StringTable.Strings.GetString(10916);
            sfileDialog.Filter = "文件|*.csv";
            sfileDialog.FileName = "关键词重点词" + DateTime.Now.ToString("yyyy_MM_dd") + ".csv";
            if (sfileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            string filename = sfileDialog.FileName;

            StringBuilder thead = new StringBuilder(20);
            thead.Append("关键词" + CsvSeparator);
            thead.Append("网站数" + CsvSeparator);
            thead.Append("创意数" + CsvSeparator);
            using (StreamWriter sw = new StreamWriter(filename, false, System.Text.Encoding.Unicode))
            {
                sw.WriteLine(thead.ToString());
                foreach (var item in pageRegion)
                {
                    StringBuilder tdata = new StringBuilder(18);
                    tdata.Append(item.KeyWord + CsvSeparator);
                    tdata.Append(item.domaincount + CsvSeparator);
                    tdata.Append(item.ideacount);
                    sw.WriteLine(tdata.ToString());
                }
            }
            if (MessageDialog.Show(StringTable.Strings.GetString(11252), StringTable.Strings.GetString(10104), MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                Process.Start(filename);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsFreezeDomainItem(object item)
        {
            try
            {
                // Every item gives false, so no domain row is frozen.
                return false;
            }
            catch (Exception e_)
            {
                LogContext.GetDefaultParent().Print.Error(StringTable.Strings.GetString(11744), e_);
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetDomainSelectValue(object item, bool value)
        {
            // Writes the helper's selection into the row's IsCheck; other item types throw and are
            // logged.
            try
            {
                (item as MDomainChart).IsCheck = value;
            }
            catch (Exception e_)
            {
                LogContext.GetDefaultParent().Print.Error(e_);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StartDelayTask(int DelayTime, Action taskEndAction)
        {
            // Debounce: each call stamps delayTaskStamp, sleeps DelayTime and runs the action only
            // if no later call changed the stamp. Calls at 0 and 300 ms: the first wakes at 800
            // ms, sees a newer stamp and stops; the second runs at 1100 ms. Each call holds a pool
            // thread while sleeping.
            Task task = new Task(new Action
            (
               () =>
               {
                   try
                   {
                       var diytime = delayTaskStamp = DateTime.Now;//设置一个任务块的标识时间戳
                       System.Threading.Thread.Sleep(DelayTime);

                       if (diytime == delayTaskStamp)
                       {
                           taskEndAction?.Invoke();
                       }
                   }
                   catch (Exception e_)
                   {
                       LogContext.GetDefaultParent().Print.Error(e_.Message);
                   }
               }
            ));
            task.Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExportIdeaBaseData(TaskCommand command, params object[] objs)
        {
            // Expects exactly a file name and a PageRegion; anything else returns without
            // finishing the command.
            if (objs == null || objs.Length != 2 || !(objs[0] is string) || !(objs[1] is PageRegion))
            {
                return;
            }
            string filename = objs[0] as string;
            PageRegion pageRegion = objs[1] as PageRegion;
            int pageSize = 100;
            StringBuilder thead = new StringBuilder(20);
            // Page size and header row come from the UI: every column with a non-empty string
            // header is written, each followed by the separator.
            this.Dispatcher.Invoke(() =>
            {
                pageSize = this.PagingControl_BaseData.iPageInfo.page_size;
                foreach (DataGridColumn column in this.DataGrid_KeywordBase.Columns)
                {
                    if (column.Header.GetType() == typeof(string))
                    {
                        string header = column.Header.ToString();
                        if (!string.IsNullOrEmpty(header))
                        {
                            thead.Append(header + CsvSeparator);
                        }
                    }
                }
            });
            using (StreamWriter sw = new StreamWriter(filename, false, System.Text.Encoding.Unicode))
            {
                sw.WriteLine(thead.ToString());
                int current = 1;
                // Pages run from StartPage to EndPage inclusive: 3 to 7 gives a total of 5,
                // reported as 1 through 5.
                int total = pageRegion.EndPage - pageRegion.StartPage + 1;
                for (int page = pageRegion.StartPage; page <= pageRegion.EndPage; page++, current++)
                {
                    exportCommand.Report(current, total, StringTable.Strings.GetString(11774), null);
                    iSearch search = new iSearch() { page = page, page_size = pageSize };
                    MRGroupKeywordBIdeaData data = DataManager.GetIdeaBaseData(_projectId, currentWhere, search);
                    // Cancellation is checked after each page is fetched and before it is written;
                    // a cancelled export keeps the rows already written and never calls Complate.
                    if (exportCommand.IsCancel)
                    {
                        sw.Close();
                        return;
                    }
                    foreach (MIdeaBaseData item in data.mIdeaBaseDatas)
                    {
                        StringBuilder tdata = new StringBuilder(16);
                        tdata.Append(item.KeyWord + CsvSeparator);
                        tdata.Append(item.vDevice + CsvSeparator);
                        tdata.Append(item.vPlatform + CsvSeparator);
                        tdata.Append(item.vRegion + CsvSeparator);
                        tdata.Append(item.domain + CsvSeparator);
                        tdata.Append(item.zrank + CsvSeparator);
                        tdata.Append(item.title + CsvSeparator);
                        tdata.Append(item.descript + CsvSeparator);
                        tdata.Append(item.disurl);
                        sw.WriteLine(tdata.ToString());
                    }
                }
            }
            // Completion is reported before the open-file question, which is asked on the UI
            // thread.
            exportCommand.Complate(true, null, null);
            this.Dispatcher.Invoke(() =>
            {
                if (MessageDialog.Show(StringTable.Strings.GetString(11252), StringTable.Strings.GetString(10104), MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    Process.Start(filename);
                }
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static AnalysisResult GetInstance(MRecord aRec, MRuleWhere aWhere, AnalysisLog analysisLog)
        {
            try
            {
                // Creates the instance on the UI thread when needed and empties both search boxes
                // with IsResettingSearch set, so no debounced search starts.
                InvokeHelper.Invoke(null, () =>
                {
                    if (AnalysisResult.analysisresult == null)
                    {
                        AnalysisResult.analysisresult = new AnalysisResult();
                    }
                    AnalysisResult.analysisresult.IsResettingSearch = true;
                    AnalysisResult.analysisresult.TextBox_Search.Text = string.Empty;
                    AnalysisResult.analysisresult.TextBox_Search_Keyword.Text = string.Empty;
                    AnalysisResult.analysisresult.IsResettingSearch = false;
                }, "", 0);
                // From here on, state belonging to the previous group is replaced: paging loader,
                // log view, keyword and base-data grids, project id, filter, and the last charted
                // domains.
                AnalysisResult.analysisresult.PagingControl_BaseData.loadDataFunc = AnalysisResult.analysisresult.LoadIdeaBaseData;

                AnalysisResult.analysisresult.analysisLog = analysisLog;
                AnalysisResult.analysisresult._keywordHelper.ToBindingDataClear();
                AnalysisResult.analysisresult._ideaBaseHelper.ToBindingDataClear();
                AnalysisResult.analysisresult.DataGrid_RepeatWord.BindingDataClear();
                AnalysisResult.analysisresult._projectId = aRec.GroupAId;

                AnalysisResult.analysisresult.currentWhere = aWhere;

                AnalysisResult.analysisresult.lastChartDomains.Clear();
                MChartsData chartData;
                // Cached data goes straight to LoadDataChart. Missing or incomplete data is
                // requested with groupId, filter and any partial data, and LoadDataChart is the
                // callback. Complete data that GetChrtsData rejects loads nothing.
                if (DataManager.GetChrtsData(DataManager.GetGroupInfo(aRec.GroupAId, aWhere), out chartData))
                {
                    AnalysisResult.analysisresult.LoadDataChart(AnalysisResult.analysisresult._projectId, chartData);
                }
                else if (chartData == null || (chartData != null && !chartData.DataLoadComplete))//第一次进来必进
                {
                    var mreq = new MReqData();
                    mreq.CallBackAction = AnalysisResult.analysisresult.LoadDataChart;
                    mreq.ReqAction = CompeteGateway.LoadGroupChartData;
                    mreq.Parameters = new object[] { aRec.GroupAId, aWhere, chartData };
                    DataManager.AddGetDataTask(mreq);
                }
                return AnalysisResult.analysisresult;
            }
            catch (Exception e_)
            {
                LogContext.GetDefaultParent().Print.Error("03错误", e_);
                // On failure a fresh instance replaces the static one and is returned without
                // data.
                return AnalysisResult.analysisresult = new AnalysisResult();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CleanUpTheInterface()
        {
            // Empties every chart, list and grid on the parent window's thread; LoadDataChart
            // calls it when the data has no domains.
            InvokeHelper.Invoke
            (
                SessionManager.ParentWindow,
                () =>
                {
                    DataGrid_Domain.BindingDataClear();
                    this.Grid_Radar.Children.Clear();
                    this.mWordCloudView.Image_WordCloud.Source = null;
                    this.mQuadrantSeries.Clear();
                    this.mCoverageSeries.Clear();
                    this.mRankSeries.Clear();
                    this.DataGrid_RepeatWord.BindingDataClear();
                    ListBox_RivalIdea.ItemsSource = null;
                    this.ListBox_Selected_RivalIdea.ItemsSource = null;
                    ListBox_Main_Domain.ItemsSource = null;
                    this.ListBox_IdeaToWord.ItemsSource = null;
                    this.DataGrid_WordByIdea.ItemsSource = null;
                    this.DataGrid_KeywordBase.ItemsSource = null;
                    this.PagingControl_BaseData.SetPageButtons(new iPageInfo());
                }, "", 0
            );
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SearchDomains()
        {
            // Non-blank text filters the bound domains through the helper; blank text restores the
            // full list. Selection and counts are reset, and the selection panels reload from the
            // helper's remaining selection, falling back to the first five domains when it is
            // empty.
            int count = 0;
            if (TextBox_Search.Text.Trim() != "")
            {
                count = _domainHelper.ChangeDataBiding(true, TextBox_Search.Text.Trim());
            }
            else
            {
                count = _domainHelper.ChangeDataBiding(false, "");
            }
            DataGrid_Domain.SelectIndexDic.Clear();
            DataGrid_Domain.UpdateBindingData(count, null);
            SetTextBlockSelectedDomainCount(0);
            SetTextBlockDomainCount(count);
            DeleteCheckBoxs();
            var selected = _domainHelper.ToGetSelectedDatas();
            LoadRepeatKeywordData(selected);
        }
    }
}
