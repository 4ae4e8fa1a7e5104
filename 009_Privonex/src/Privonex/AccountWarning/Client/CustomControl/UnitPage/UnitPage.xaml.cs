/*
 * Renders a pager for a paged search: previous and next buttons, a strip of numbered page buttons,
 * a page-number text box and a page-size combo box. Each user action builds an iSearch from the
 * chosen page and the combo box's page size through GetISearch. ChangePage then runs loadDataFunc
 * on a thread-pool thread, stores the returned iPageInfo, optionally rebuilds the strip with
 * SetPageButtons(iPageInfo), sets previous/next enablement and relabels and restyles the strip on
 * the UI thread. The Loading flag makes clicks return until a load finishes. ButtonPageList must
 * stay in step with Stack_PageNum because relabeling works by index. The strip is built by
 * InitPageButtons or a page-size change, while plain page moves only relabel the existing buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Privonex.AccountWarning.Domain.Models;
using Privonex.MainSDK.V2.MyModels.Search;
using static Privonex.AccountWarning.Client.CustomControl.SelectFilterChange.SelectFilterChange;
using Privonex.AccountWarning.Client.Windows;
using System.Windows.Threading;
using AppLogging;
using Pagination;

namespace Privonex.AccountWarning.Client.CustomControl.UnitPage
{
    /// <summary>
    /// Which of the previous (Button_Last) and next (Button_Next) buttons are enabled; "Last" here
    /// means the previous page, as Button_Last_Click requests page - 1.
    /// </summary>
    public enum PageState
    {
        None,
        JustNext,
        JustLast,
        Both,
    }

    /// <summary>
    /// UnitPage.xaml 的交互逻辑
    /// </summary>
    public partial class UnitPage : UserControl
    {
        /// <summary>
        /// Style for non-current page buttons, read from the control's resources; stays null if the
        /// key is absent.
        /// </summary>
        private Style Button_Paging_Style;

        /// <summary>
        /// Style for the button of the current page; like the other style, null if its resource key
        /// is missing.
        /// </summary>
        private Style Button_Paging_Curr_Style;

        private UnitPageModel model = new UnitPageModel();

        /// <summary>
        /// Paging state of the last successful load; replaced whenever loadDataFunc returns
        /// non-null, after which its page is overwritten with the requested page.
        /// </summary>
        public MainSDK.V2.MyModels.Search.iPageInfo iPageInfo = new MainSDK.V2.MyModels.Search.iPageInfo();

        /// <summary>
        /// Page buttons in the same order as Stack_PageNum's children; ChangePage addresses them by
        /// index, so SetPageButtons clears and fills both together.
        /// </summary>
        private List<Button> ButtonPageList = new List<Button>();

        //当进入搜索时
        public delegate MainSDK.V2.MyModels.Search.iPageInfo LoadDataFunc(MainSDK.V2.MyModels.Search.iSearch isearch);
        /// <summary>
        /// Called on a thread-pool thread with the requested page and page size. A non-null result
        /// replaces iPageInfo; a null result ends the load without touching it or the controls.
        /// </summary>
        public LoadDataFunc loadDataFunc;

        /// <summary>
        /// Number of button slots in the strip when total_page exceeds it (default 8); at or below
        /// it, one button per page is shown instead.
        /// </summary>
        public int PnNum
        {
            get { return (int)GetValue(PnNumProperty); }
            set { SetValue(PnNumProperty, value); }
        }
        public static readonly DependencyProperty PnNumProperty =
              DependencyProperty.Register("PnNum", typeof(int), typeof(UnitPage), new PropertyMetadata(8));

        /// <summary>
        /// SelectedIndex is set last, so the first entry of PageSizeOption.PageSizeOptions ends up
        /// selected whatever the earlier SelectedValue matched. Failures are logged, not thrown,
        /// which can leave the control partly initialised.
        /// </summary>
        public UnitPage()
        {
            try
            {
                InitializeComponent();
                InitStaticResource();
                ComboBox_Page_Num.ItemsSource = PageSizeOption.PageSizeOptions;
                ComboBox_Page_Num.SelectedValue = "30";
                ComboBox_Page_Num.DisplayMemberPath = "Num";
                ComboBox_Page_Num.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("UnitPage出错: ", ex);
            }
        }

        /// <summary>
        /// Loads the given search and rebuilds the button strip from the result; it needs
        /// loadDataFunc to be set first, or the load ends at once and leaves the strip as it is.
        /// </summary>
        public void InitPageButtons(iSearch search)
        {
            ChangePage(search, true);
        }

        /// <summary>
        /// Runs in the constructor after InitializeComponent, which is what loads the XAML
        /// resources these keys are looked up in.
        /// </summary>
        public void InitStaticResource()
        {
            try
            {
                if (this.Resources.Contains("ButtonPagingStyleKey"))
                {
                    Button_Paging_Style = this.Resources["ButtonPagingStyleKey"] as Style;
                }
                if (this.Resources.Contains("ButtonPagingCurrStyleKey"))
                {
                    Button_Paging_Curr_Style = this.Resources["ButtonPagingCurrStyleKey"] as Style;
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("初始化资源文件出错!", ex);
            }
        }


        //下一页
        private void Button_Next_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Loading) { return; }

                iSearch isearch;
                // No upper bound is checked here; SetPageButtons disables Button_Next once page
                // reaches total_page.
                if ((isearch = GetISearch(iPageInfo.page + 1)) == null)
                    return;

                ChangePage(isearch);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("UnitPage下一页出错! ", ex);
            }
        }
        //上一页
        private void Button_Last_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Loading) { return; }

                iSearch isearch;
                // No lower bound is checked here; SetPageButtons disables Button_Last when page is
                // 1 or less.
                if ((isearch = GetISearch(iPageInfo.page - 1)) == null)
                    return;
                ChangePage(isearch);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("UnitPage上一页出错! ", ex);
            }
        }

        //中间页码
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Loading) { return; }

                var btn = sender as Button;
                if (btn != null)
                {
                    var page = btn.Content as string;
                    if (page != null)
                    {
                        // The ellipsis placeholder stands for skipped pages, not a page, so
                        // clicking it does nothing.
                        if (page == SelectFilterState.Dotted) return;

                        int s = -1;
                        int.TryParse(page, out s);
                        if (s == -1) return;

                        iSearch isearch;
                        if ((isearch = GetISearch(s)) == null)
                            return;

                        ChangePage(isearch);
                    }
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("UnitPage页码出错! ", ex);
            }
        }

        private void TextBox_Page_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Loading) { return; }

                int currP = -1;
                // Clears any earlier error mark first so a valid entry removes it; non-numeric or
                // out-of-range input (e.g. 0 or 25 when total_page is 20) marks the box and loads
                // nothing.
                ExTextBox.SetIsError(TextBox_Page, false);
                if (int.TryParse(TextBox_Page.Text.Trim(), out currP) == false || currP < 1 || currP > iPageInfo.total_page)
                {
                    ExTextBox.SetIsError(TextBox_Page, true);
                    return;
                }

                iSearch isearch;
                if ((isearch = GetISearch(currP)) == null)
                {
                    ExTextBox.SetIsError(TextBox_Page, true);
                    return;
                }
                ChangePage(isearch);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("UnitPage页码出错! ", ex);
            }
        }

        private void ComboBox_Page_Num_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (Loading) { return; }

                iSearch isearch;
                if ((isearch = GetISearch(1)) == null)
                    return;

                // A new page size changes the page count, so the search restarts at page 1 and the
                // strip is rebuilt from the new total_page.
                ChangePage(isearch, true);
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("UnitPage修改页面数量出错! ", ex);
            }
        }

        /// <summary>
        /// 修改当前页数
        /// </summary>
        /// <param name="search"></param>
        /// <param name="isUpdateButtons"></param>
        public void ChangePage(iSearch search, bool isUpdateButtons = false)
        {
            // Loads on a thread-pool thread so the UI stays responsive. Every control update below
            // goes through Dispatcher.Invoke.
            // Makes the click handlers return until finally clears it, which also happens
            // on an early return or an exception.
            Loading = true;
            System.Threading.ThreadPool.QueueUserWorkItem(obj =>
            {
                try
                {
                    if (search == null)
                        return;

                    //存在的话，重新加载
                    if (loadDataFunc == null)
                        return;

                    var loadedPageInfo = loadDataFunc(search);

                    if (loadedPageInfo == null)
                        return;
                    iPageInfo = loadedPageInfo;

                    if (isUpdateButtons)
                    {
                        // The rebuild highlights the page the loader reported; the UI pass below
                        // restyles by the requested page anyway.
                        SetPageButtons(iPageInfo);
                    }

                    // From here the requested page counts as current, whatever page the loader
                    // returned.
                    iPageInfo.page = search.page;

                    // Must follow the page assignment above, since GetPageState reads
                    // iPageInfo.page to decide which arrows are enabled.
                    SetPageButtons();
                    // Captured so the UI lambda works with the page of this load.
                    var currentPage = iPageInfo.page;

                    Dispatcher.Invoke(() =>
                    {
                        // Small result: every page already has its own button, so only the
                        // highlight moves.
                        if (iPageInfo.total_page <= PnNum)
                        {
                            foreach (var item in ButtonPageList)
                            {
                                var s = item.Content as string;
                                if (s != null)
                                {
                                    int buttonNum = -1;
                                    int.TryParse(s, out buttonNum);
                                    if (buttonNum == currentPage)
                                    {
                                        item.Style = Button_Paging_Curr_Style;
                                    }
                                    else
                                    {
                                        item.Style = Button_Paging_Style;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Large result: the strip keeps PnNum slots, and the slots between the
                            // first and last are relabeled around the current page, with ellipses
                            // where pages are skipped.
                            int bPosition = 0;
                            // p is the preferred 1-based slot for the current page and i holds two
                            // candidate slots. With PnNum 8: half 4, p 4, i = {4, 5}. An odd PnNum
                            // makes both candidates p; Math.Round rounds halves to even, so PnNum
                            // 7 gives p 4.
                            var half = Convert.ToDouble(PnNum) / 2;
                            var p = Math.Round(half);
                            var i = new double[2];
                            if (PnNum % 2 == 0)
                            {
                                i[0] = half;
                                i[1] = half + 1;
                            }
                            else
                            {
                                i[0] = i[1] = p;
                            }
                            //按钮页码对应的List的位置
                            int btnPosi = GetCurrPagePosition(currentPage);
                            //初定按钮位置
                            int frontLimit = Convert.ToInt32(currentPage - p);
                            // Chooses the candidate that leaves room on the left: bPosition 0 if
                            // currentPage >= i[0], else 1, and frontLimit ends as currentPage -
                            // i[bPosition], negative when the current page is too close to the
                            // start.
                            for (int s = 0; s < i.Length; s++)
                            {
                                bPosition = s;
                                if ((frontLimit = Convert.ToInt32(currentPage - i[s])) >= 0)
                                {
                                    break;
                                }
                            }
                            int backLimit = Convert.ToInt32(iPageInfo.total_page - currentPage - (PnNum - p));

                            // Same check toward the end: backLimit is negative when too few pages
                            // follow the current one. Once the front loop chose candidate 1, it is
                            // kept.
                            for (int s = 0; s < i.Length; s++)
                            {
                                if (bPosition != 1)
                                {
                                    bPosition = s;
                                }
                                if ((backLimit = Convert.ToInt32(iPageInfo.total_page - currentPage - (PnNum - i[s]))) >= 0)
                                {
                                    break;
                                }
                            }
                            //确定按钮位置
                            int finalNum = btnPosi;
                            // A page already at slot p - 1 stays there. Otherwise, with room on
                            // both sides it moves to slot i[bPosition] - 1. If it has no button
                            // yet, it goes to slot currentPage - 1 near the start, or to the slot
                            // that lets the last slot show total_page near the end. In any other
                            // case it keeps its present slot.
                            if (btnPosi != p - 1)
                            {
                                // Example, PnNum 8, total_page 20, page 10 clicked... rather
                                // chosen from 1 2 3 4 5 6 … 20: frontLimit 6, backLimit 6,
                                // bPosition 0, so finalNum is 3 and the loops below give 1 … 9 10
                                // 11 12 … 20.
                                if (frontLimit >= 0 && backLimit >= 0)
                                {
                                    finalNum = Convert.ToInt32(i[bPosition] - 1);
                                }
                                else if (btnPosi == -1)
                                {
                                    if (currentPage < i[bPosition])
                                    {
                                        finalNum = currentPage - 1;
                                    }
                                    else
                                    {
                                        // E.g. page 19 of 20 typed in while 19 has no button: 8 -
                                        // 1 - 1 = 6, which the loops below turn into 1 … 15 16 17
                                        // 18 19 20.
                                        finalNum = PnNum - 1 - (iPageInfo.total_page - currentPage);
                                    }
                                }
                            }

                            //左侧数字
                            int left_num = currentPage - 1;

                            // Fills leftward with descending pages. If slot 1 would not hold page
                            // 2, it becomes the ellipsis and slot 0 keeps its existing label, only
                            // having any current-page style removed.
                            for (int s = finalNum - 1; s >= 0; s--)
                            {
                                this.ButtonPageList[s].Content = left_num.ToString();
                                this.ButtonPageList[s].Style = this.Button_Paging_Style;
                                if (s == 1 && left_num != 2)
                                {
                                    this.ButtonPageList[s].Content = SelectFilterState.Dotted;
                                    this.ButtonPageList[s - 1].Style = this.Button_Paging_Style;
                                    break;
                                }
                                else
                                {
                                    left_num--;
                                }
                            }

                            //当前页码
                            this.ButtonPageList[finalNum].Content = currentPage.ToString();
                            this.ButtonPageList[finalNum].Style = this.Button_Paging_Curr_Style;

                            //右侧数字
                            var right_num = currentPage + 1;
                            // Mirror of the left side: the second-to-last slot becomes the
                            // ellipsis unless it would show total_page - 1, and the last slot
                            // keeps its existing label.
                            for (int s = finalNum + 1; s < this.ButtonPageList.Count; s++)
                            {
                                this.ButtonPageList[s].Content = right_num.ToString();
                                this.ButtonPageList[s].Style = this.Button_Paging_Style;
                                if (s == this.ButtonPageList.Count - 2 && right_num != iPageInfo.total_page - 1)
                                {
                                    this.ButtonPageList[s].Content = SelectFilterState.Dotted;
                                    this.ButtonPageList[s + 1].Style = this.Button_Paging_Style;
                                    break;
                                }
                                else
                                {
                                    right_num++;
                                }
                            }
                        }
                    });

                }
                catch (Exception ex)
                {
                    // Exceptions from the loader or from the UI updates inside Invoke end up here;
                    // only the message is logged.
                    AppLog.Log.Print.Error("搜索出错: " + ex.Message);
                }
                finally
                {
                    Loading = false;
                }
            });

        }

        /// <summary>
        /// Reads the page size from the combo box on the UI thread (Invoke runs inline when already
        /// there) and pairs it with currPage. Sizes below 30 are raised to 30 on the selected
        /// PageSizeOption object itself. A selected item that is not a PageSizeOption yields null.
        /// With no selection, the number of the freshly constructed PageSizeOption is used.
        /// </summary>
        public iSearch GetISearch(int currPage)
        {
            try
            {
                PageSizeOption mPage = new PageSizeOption();

                this.Dispatcher.Invoke(() =>
                {
                    if (ComboBox_Page_Num.SelectedItem == null)
                        return;
                    mPage = ComboBox_Page_Num.SelectedItem as PageSizeOption;
                    if (mPage == null)
                        return;
                    if (mPage.number < 30)
                        mPage.number = 30;
                });

                if (mPage == null) return null;

                return new MainSDK.V2.MyModels.Search.iSearch
                {
                    page = currPage,
                    page_size = mPage.number,
                };
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("安装页码设置的数量在一个页面上展示，组合页码出错: ", ex);
                return null;
            }
        }

        /// <summary>
        /// Returns the index in ButtonPageList of the button labeled with currentPage, or -1. The
        /// ellipsis and other non-numeric labels parse to 0, so they never match a page of 1 or
        /// more.
        /// </summary>
        public int GetCurrPagePosition(int currentPage)
        {
            try
            {
                for (int s = 0; s < this.ButtonPageList.Count; s++)
                {
                    var btnContent = this.ButtonPageList[s].Content as string;
                    if (btnContent != null)
                    {
                        int i = -1;
                        int.TryParse(btnContent, out i);
                        if (i == currentPage)
                            return s;
                    }
                }
                return -1;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("获取当前页码在分页数字中的位置出错: ", ex);
                return -1;
            }
        }

        /// <summary>
        /// 更新iPageInfo并且重置页码
        /// </summary>
        /// <param name="iPageInfo"></param>
        public void SetPageButtons(iPageInfo iPageInfo)
        {
            try
            {
                this.Dispatcher.Invoke(() =>
                {
                    // Clears the strip first, so a null iPageInfo leaves it empty and the total
                    // text unchanged.
                    this.Stack_PageNum.Children.Clear();
                    this.ButtonPageList.Clear();
                    if (iPageInfo != null)
                    {
                        // Also replaces the field, so calling this directly changes the state that
                        // ChangePage and GetPageState read.
                        this.iPageInfo = iPageInfo;

                        Thickness margin = new Thickness(10, 0, 0, 0);
                        // Up to PnNum pages: one button per page, e.g. total_page 5 gives 1 2 3 4
                        // 5.
                        if (iPageInfo.total_page <= PnNum)
                        {
                            for (int k = 1; k <= iPageInfo.total_page; k++)
                            {
                                var btn = new Button();
                                btn.MinWidth = 30;
                                btn.Margin = margin;
                                btn.Content = k.ToString();
                                if (k == iPageInfo.page)
                                {
                                    btn.Style = this.Button_Paging_Curr_Style;
                                }
                                else
                                {
                                    btn.Style = this.Button_Paging_Style;
                                }
                                btn.Click += this.Button_Click;
                                this.ButtonPageList.Add(btn);
                                this.Stack_PageNum.Children.Add(btn);
                            }
                        }
                        else
                        {
                            // More pages: buttons for pages 1 to PnNum - 2, then an ellipsis and a
                            // final button for total_page, PnNum buttons in all. With PnNum 8 and
                            // 20 pages this gives 1 2 3 4 5 6 … 20.
                            for (int k = 1; k <= PnNum; k++)
                            {
                                var btn = new Button();
                                btn.MinWidth = 30;
                                btn.Margin = margin;
                                btn.Content = k.ToString();
                                if (k == iPageInfo.page)
                                {
                                    btn.Style = this.Button_Paging_Curr_Style;
                                }
                                else
                                {
                                    btn.Style = this.Button_Paging_Style;
                                }

                                if (k == PnNum - 1)
                                {
                                    btn.Content = SelectFilterState.Dotted;

                                    btn.Click += this.Button_Click;
                                    this.ButtonPageList.Add(btn);
                                    this.Stack_PageNum.Children.Add(btn);

                                    var btn2 = new Button();
                                    btn2.MinWidth = 30;
                                    btn2.Margin = margin;
                                    btn2.Content = iPageInfo.total_page.ToString();
                                    btn2.Click += this.Button_Click;
                                    this.ButtonPageList.Add(btn2);
                                    this.Stack_PageNum.Children.Add(btn2);
                                    break;
                                }
                                btn.Click += this.Button_Click;
                                this.ButtonPageList.Add(btn);
                                this.Stack_PageNum.Children.Add(btn);
                            }
                        }
                        // Shows the total record count next to the strip.
                        this.Text_Block_Total_Num.Text = $"共{iPageInfo.total_number}条";
                    }
                });
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("修改页码[该函数应被私有]出错: ", ex);
            }
        }

        /// <summary>
        /// Enables or disables the previous and next buttons from GetPageState on the UI thread.
        /// </summary>
        private void SetPageButtons()
        {
            try
            {
                if (iPageInfo == null)
                    return;
                this.Dispatcher.Invoke(() =>
                {
                    switch (GetPageState())
                    {
                        case PageState.None:
                            {
                                this.Button_Last.IsEnabled = false;
                                this.Button_Next.IsEnabled = false;
                                break;
                            }
                        case PageState.JustNext:
                            {
                                this.Button_Last.IsEnabled = false;
                                this.Button_Next.IsEnabled = true;
                                break;
                            }
                        case PageState.JustLast:
                            {
                                this.Button_Last.IsEnabled = true;
                                this.Button_Next.IsEnabled = false;
                                break;
                            }
                        case PageState.Both:
                            {
                                this.Button_Last.IsEnabled = true;
                                this.Button_Next.IsEnabled = true;
                                break;
                            }
                    }
                });
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("修改页码按钮可用性出错", ex);
            }
        }

        /// <summary>
        /// Classifies iPageInfo.page against total_page. Page 1 of 1 (or of 0) gives None, 1 of 5
        /// gives JustNext, 5 of 5 gives JustLast and 3 of 5 gives Both.
        /// </summary>
        public PageState GetPageState()
        {
            try
            {
                if (iPageInfo == null)
                    return PageState.None;
                if (iPageInfo.page <= 1 && iPageInfo.page >= iPageInfo.total_page)
                {
                    return PageState.None;
                }
                else if (iPageInfo.page <= 1 && iPageInfo.page < iPageInfo.total_page)
                {
                    return PageState.JustNext;
                }
                else if (iPageInfo.page > 1 && iPageInfo.page >= iPageInfo.total_page)
                {
                    return PageState.JustLast;
                }
                else if (iPageInfo.page > 1 && iPageInfo.page < iPageInfo.total_page)
                {
                    return PageState.Both;
                }
                else
                {
                    return PageState.None;
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error($"{nameof(GetPageState)}-获取当前页面状态失败:", ex);
                return PageState.None;
            }
        }

        /// <summary>
        /// 是否正在加载
        /// </summary>
        private bool Loading { get; set; }
    }
}
