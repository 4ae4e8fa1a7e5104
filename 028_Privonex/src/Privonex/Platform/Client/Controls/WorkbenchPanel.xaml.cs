/*
 * A WPF user control that lists browser tab pages as a workbench and lets the user jump to a page
 * or close it. Each time it loads it rebuilds the shared itemsSource collection from
 * TabsRuleManager. Open tabs go in first, then registered pages that are not already listed. The
 * combined list is ordered by Index and bound to ListBox_Workbench. The click handlers read the
 * MWorkbenchItem from the sender's Tag and call PageRulesManager to activate or close pages by
 * Guid. Where a MenuPop is set and open, activating a page or clearing all closes it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Privonex.MainSDK.V2;
using MyEnums = Privonex.MainSDK.V2.MyEnums;
using Privonex.Platform.Client.Controls.TabPageControl.Model;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Domain;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models.Window;
using Pro.Common;

namespace Privonex.Platform.Client.Controls
{
    /// <summary>
    /// WorkbenchPanel.xaml 的交互逻辑
    /// </summary>
    public partial class WorkbenchPanel : UserControl
    {
        #region 依赖属性
        /// <summary>
        /// Optional popup hosting this panel; when it is null or already closed, the handlers skip
        /// closing it.
        /// </summary>
        public static readonly DependencyProperty MenuPopProperty = DependencyProperty.Register("MenuPop", typeof(Popup), typeof(WorkbenchPanel), new PropertyMetadata(null));
        public Popup MenuPop
        {
            get { return (Popup)GetValue(MenuPopProperty); }
            set { SetValue(MenuPopProperty, value); }
        }
        #endregion

        /// <summary>
        /// The single collection bound to the list box; the Loaded handler rebuilds it and the
        /// close handlers remove entries from it.
        /// </summary>
        private ObservableCollectionHelper<MWorkbenchItem> itemsSource = new ObservableCollectionHelper<MWorkbenchItem>();
        public WorkbenchPanel()
        {
            InitializeComponent();
            Init();
        }

        private void Init()
        {
            try
            {
                // Loaded can fire again whenever the control re-enters the visual tree, so the
                // list is rebuilt from the current tab state each time, not once at construction.
                this.Loaded += new RoutedEventHandler(WorkbenchPanel_Loaded);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("InitControl", ex);
            }
        }

        void WorkbenchPanel_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                TrackManager.ClickV2(MyEnums.EModuleCodeV2.管家_工作台, 5001000L, "tap home_menu", "", true);
                //重置workbench
                this.itemsSource.Clear();
                // urls acts as a set of keys already listed: open-tab Guids and unopened-page
                // Unique values, so a page appears only once.
                List<MWorkbenchItem> listresult = new List<MWorkbenchItem>();
                Dictionary<string, string> urls = new Dictionary<string, string>();
                List<MWorkbenchItem> listFirst = new List<MWorkbenchItem>();

                //已经打开的tabpage放到第一组
                if (TabsRuleManager.tabPageGroupList != null)
                {
                    foreach (TabPageItem item in TabsRuleManager.tabPageGroupList)
                    {
                        MWorkbenchItem page = new MWorkbenchItem();
                        page.Guid = item.Guid;
                        urls[page.Guid] = page.Guid;
                        page.Index = item.Index;
                        // An Index of -1 marks the home entry: it gets the resource home logo, no
                        // Title and a collapsed close button, and the clear-all handler never
                        // removes it.
                        if (item.Index == -1)
                        {
                            page.Logo = this.Resources["TabPageHome"] as System.Windows.Media.Imaging.BitmapImage;
                            page.ToolTip = "返回菜单";
                            page.ShowClose = Visibility.Collapsed;
                            page.Desc = "返回菜单";
                        }
                        else
                        {
                            page.ToolTip = "返回页面 " + item.Title;
                            page.Title = item.Title;
                            // Open tabs reuse their logo as is, while unopened pages convert
                            // theirs through BitmapImageHelper.CreateImage.
                            page.Logo = item.TabLogoDafault;
                            page.ShowClose = Visibility.Visible;
                        }
                        listFirst.Add(page);
                    }
                    listresult.AddRange(listFirst);
                }

                List<MWorkbenchItem> listSecond = new List<MWorkbenchItem>();
                if (TabsRuleManager.tabItemDictionary != null)
                {
                    //未打开的页面放到第二组
                    foreach (TabItemModel item in TabsRuleManager.tabItemDictionary.Values)
                    {
                        // This skips a page whose Unique key matches an open tab's Guid or a page
                        // added earlier in this loop.
                        if (!urls.ContainsKey(item.Unique))
                        {
                            urls[item.Unique] = item.Unique;
                            MWorkbenchItem page = new MWorkbenchItem();
                            page.Guid = item.Unique;
                            page.ToolTip = "返回页面 " + item.Title;
                            page.Title = item.Title;
                            page.Desc = "页面管理";
                            page.Logo = BitmapImageHelper.CreateImage(item.TabLogoDafault);
                            page.ShowClose = Visibility.Visible;
                            listSecond.Add(page);
                        }
                    }
                    //重新排序
                    if (listSecond != null && listSecond.Count > 0)
                    {
                        // Unopened pages are ordered alphabetically by title with
                        // string.CompareTo, which is culture-sensitive, before they get their
                        // indexes.
                        listSecond.Sort((x, y) => { return x.Title.CompareTo(y.Title); });

                        #region 统计排序数字
                        // DefaultIfEmpty keeps Max from throwing when no tab pages are open but
                        // unopened pages exist. Unopened pages get indexes after the
                        // highest open-page index, so they always sort after every open page.
                        int maxIndex = listFirst.Select(c => c.Index).DefaultIfEmpty().Max();
                        // Each unopened page takes the value of maxIndex after CountIncrement
                        // advances it, so the alphabetical order carries into the Index sort
                        // below.
                        foreach (MWorkbenchItem item in listSecond)
                        {
                            MyTools.CountIncrement(ref maxIndex);
                            item.Index = maxIndex;
                        }

                        #endregion
                        listresult.AddRange(listSecond);
                    }
                }
                if (listresult != null && listresult.Count > 0)
                {
                    //重新排序
                    listresult.Sort((x, y) => { return x.Index.CompareTo(y.Index); });
                    // Items are only appended when there is something to show; the collection was
                    // already cleared above, so an empty result leaves an empty list.
                    itemsSource.AddRange(listresult, NotifyCollectionChangedAction.Reset);
                }
                // The same collection instance is reassigned on every load, so the close handlers'
                // removals show up directly in the list box.
                this.ListBox_Workbench.ItemsSource = this.itemsSource;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("WorkbenchPanel_Loaded", ex);
            }
        }

        private void Border_Click_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                Border btn = sender as Border;
                if (btn == null || btn.Tag == null)
                { return; }
                MWorkbenchItem item = btn.Tag as MWorkbenchItem;
                if (item == null)
                { return; }
                // The ToolTip text picks the tracking event: only the home entry has exactly
                // "返回菜单", while every other entry's tooltip starts with "返回页面 ".
                if (item.ToolTip == "返回菜单")
                    TrackManager.ClickV2(MyEnums.EModuleCodeV2.管家_工作台, 5001001L, "tap home_menu", "", true);
                else
                    TrackManager.ClickV2(MyEnums.EModuleCodeV2.管家_工作台, 5001002L, "tap pagemanagement", "", true);
                //点击列表项，跳转
                PageRulesManager.ActiveBrowserItem(item.Guid);

                // The popup is closed only after the page is activated, so an exception in
                // activation leaves it open and only logs the error.
                if (MenuPop != null && MenuPop.IsOpen)
                {
                    MenuPop.IsOpen = false;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("Border_Click_MouseDown", ex);
            }
        }

        private void Button_Clear_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The click is tracked even when there is nothing to clear.
                TrackManager.ClickV2(MyEnums.EModuleCodeV2.管家_工作台, 5001004L, "tap clear_all", "", true);
                if (itemsSource == null || itemsSource.Count == 0)
                { return; }
                // The items are copied first because removing from itemsSource while enumerating
                // it directly would invalidate the enumerator.
                List<MWorkbenchItem> list = new List<MWorkbenchItem>();
                foreach (MWorkbenchItem item in itemsSource)
                {
                    MWorkbenchItem result = item as MWorkbenchItem;
                    list.Add(result);
                }
                if (list != null && list.Count > 0)
                {
                    foreach (MWorkbenchItem item in list)
                    {
                        //首页情况下，不删除
                        if (item.Index != -1)
                        {
                            // The entry leaves the bound list before its tab is closed by Guid; if
                            // closing throws, the remaining items are not processed.
                            itemsSource.Remove(item);
                            PageRulesManager.ClosePageTabItem(item.Guid);
                        }
                    }
                }

                if (MenuPop != null && MenuPop.IsOpen)
                {
                    MenuPop.IsOpen = false;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("Button_Clear_Click", ex);
            }
        }


        /// <summary>
        /// 关闭指定页面
        /// </summary>
        private void Button_Close_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                TrackManager.ClickV2(MyEnums.EModuleCodeV2.管家_工作台, 5001003L, "tap workbench close", "", true);
                Button btn = sender as Button;
                if (btn == null || btn.Tag == null)
                { return; }
                MWorkbenchItem item = btn.Tag as MWorkbenchItem;
                if (item == null)
                { return; }
                // This handler does not check for the home entry; it relies on the home entry
                // being built with ShowClose collapsed.
                itemsSource.Remove(item);
                PageRulesManager.ClosePageTabItem(item.Guid);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("Button_Close_Click", ex);
            }
        }

    }
}
