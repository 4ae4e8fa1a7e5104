/*
 * Lists accounts from the shared Account data source, filters them by platform and a search word,
 * and opens a chosen account's client application. The constructor binds the ListBox to the shared
 * collection and subscribes UpdateData to the source's refresh event. It re-subscribes on Loaded
 * and unsubscribes on Unloaded. Every filter change, whether from a radio button, the search box
 * or a data refresh, goes through On_SearchTextBox_SearchEvent, which installs Filter on the
 * collection's default view, refreshes it and posts the visible count. Opening an account maps its
 * platform to a product and sends the request on a pool thread. On success, the page returns to
 * the parent page named by the unique key passed in.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

using Privonex.MainSDK;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Models.Modules;
using Privonex.Platform.Domain.Models.Controls;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Domain.Models.Page;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.CustomControls.ButtonControl;
using Privonex.Platform.Domain.Interface;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Jw.Common;

namespace Privonex.Platform.Client.Modules.NewPage
{
    public partial class NewPage_EditMod : UserControl, IModuleControl
    {
        /// <summary>
        /// Keyed by item Guid with a dummy value of 0, so it acts as a set of the items that passed
        /// the latest filtering pass; it is cleared before each view refresh.
        /// </summary>
        private ConcurrentDictionary<string, int> mFilteredItems;
        /// <summary>
        /// Key handed to PageRulesManager.BackToParentPage once an app opens successfully.
        /// </summary>
        private string mNewPageUnique;
        /// <summary>
        /// The last search text. It is replayed when the platform choice changes or the data source
        /// refreshes.
        /// </summary>
        public string SearchWord
        {
            get { return (string)GetValue(SearchWordProperty); }
            set { SetValue(SearchWordProperty, value); }
        }
        public static readonly DependencyProperty SearchWordProperty =
            DependencyProperty.Register("SearchWord", typeof(string), typeof(NewPage_EditMod), new PropertyMetadata(null));

        /// <summary>
        /// Platform filter chosen by the radio buttons; null means every platform passes.
        /// </summary>
        EPlatform? mPlatform;
        /// <summary>
        /// Wraps a callback that calls RefreshControl with its default arguments.
        /// </summary>
        private TimerActionHelper _TimerAction;
        public NewPage_EditMod(string aNewPageUnique)
        {
            this.mFilteredItems = new ConcurrentDictionary<string, int>();
            mNewPageUnique = aNewPageUnique;
            InitializeComponent();

            try
            {
                // Assigned with = rather than +=, so it replaces any handler already set on the
                // search box.
                MySearchTextBox.SearchEvent = (s) => { this.On_SearchTextBox_SearchEvent(s); };

                Button_Refresh.Click += (s, e) => { this.On_Button_Refresh_Click(s, e); };

                RadioButton_All.Checked += (s, e) => { this.On_RadioButton_Checked(s, e); };
                RadioButton_Baidu.Checked += (s, e) => { this.On_RadioButton_Checked(s, e); };
                RadioButton_Velsalix.Checked += (s, e) => { this.On_RadioButton_Checked(s, e); };
                RadioButton_Dianjing.Checked += (s, e) => { this.On_RadioButton_Checked(s, e); };
                RadioButton_Sogou.Checked += (s, e) => { this.On_RadioButton_Checked(s, e); };

                this._TimerAction = new TimerActionHelper(() => { this.RefreshControl(); });

                // Binds straight to the shared "Account" collection; the filter is later set on
                // that collection's default view, which WPF shares with every other binding to the
                // same collection.
                this.ListBox_Account.ItemsSource = DataSourceManager.Modules.Account.DicDataSource["Account"];

                // Subscribed once here, so the Loaded handler removes before adding to avoid a
                // duplicate subscription, and Unloaded detaches so the shared source stops calling
                // into this control.
                DataSourceManager.Modules.Account.DataSourceRefreshEvent += this.UpdateData;
                this.Loaded += (s, e) =>
                {
                    DataSourceManager.Modules.Account.DataSourceRefreshEvent -= this.UpdateData;
                    DataSourceManager.Modules.Account.DataSourceRefreshEvent += this.UpdateData;
                    // Refreshes missed while unloaded: this page's filter and count are applied again.
                    this.UpdateData();
                };
                this.Unloaded += (s, e) => { DataSourceManager.Modules.Account.DataSourceRefreshEvent -= this.UpdateData; };
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("NewPage_EditMod Create Err", ex);
            }
        }

        /// <summary>
        /// 双击打开客户端
        /// </summary>
        private void On_ListBoxItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (ListBox_Account.SelectedItem == null) return;
                var item = this.ListBox_Account.SelectedItem as MAccountItem;
                if (item == null) return;

                var _MOpenApp = new MOpenApp();
                // Maps platform to product. Baidu becomes BaiduRM, Sogou becomes SogouRM, Velsalix
                // becomes VelsaLixTG and QH360 becomes Qihu360; any other platform returns without
                // opening anything.
                switch (item.Platform)
                {
                    case EPlatform.Baidu:
                        _MOpenApp.Product = EProduct.BaiduRM;
                        break;
                    case EPlatform.Sogou:
                        _MOpenApp.Product = EProduct.SogouRM;
                        break;
                    case EPlatform.Velsalix:
                        _MOpenApp.Product = EProduct.VelsaLixTG;
                        break;
                    case EPlatform.QH360:
                        _MOpenApp.Product = EProduct.Qihu360;
                        break;
                    default:
                        return;
                }
                _MOpenApp.AccName = item.AccName;
                _MOpenApp.AccID = item.AccID;
                _MOpenApp.OpenCallback = (b) => { On_OpenPage_OpenCallback(b); };

                // Reports the open with the product's integer value as a string; the button path
                // below sends the same event code and text.
                TrackManager.ClickV2(EModuleCodeV2.管家_新建, 5005005, "双击打开某客户端", ""+((int)_MOpenApp.Product), true);
                // PageOpenApp runs off the UI thread, so its OpenCallback can arrive on a non-UI
                // thread; On_OpenPage_OpenCallback marshals for that reason.
                ThreadWorkHelper.Pool(() => {
                    PageRulesManager.PageOpenApp(_MOpenApp);
                }, "");
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ListBoxItem_MouseDoubleClick Err", ex);
            }
        }


        /// <summary>
        /// 打开客户端方式 2 客户端 打开按钮 
        /// </summary>
        private void On_Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The button's Tag must carry the row's MAccountItem; with no Tag or a Tag of
                // another type the click does nothing.
                Button button = sender as Button;
                if (button == null || button.Tag == null) return;
                MAccountItem item = button.Tag as MAccountItem;
                if (item == null) return;

                var _MOpenApp = new MOpenApp();
                switch (item.Platform)
                {
                    case EPlatform.Baidu:
                        _MOpenApp.Product = EProduct.BaiduRM;
                        break;
                    case EPlatform.Sogou:
                        _MOpenApp.Product = EProduct.SogouRM;
                        break;
                    case EPlatform.Velsalix:
                        _MOpenApp.Product = EProduct.VelsaLixTG;
                        break;
                    case EPlatform.QH360:
                        _MOpenApp.Product = EProduct.Qihu360;
                        break;
                    default:
                        return;
                }
                _MOpenApp.AccName = item.AccName;
                _MOpenApp.AccID = item.AccID;
                _MOpenApp.OpenCallback = (d) => { On_OpenPage_OpenCallback(d); };

                TrackManager.ClickV2(EModuleCodeV2.管家_新建, 5005005, "双击打开某客户端", "" + ((int)_MOpenApp.Product),true);
                ThreadWorkHelper.Pool(() => {
                    PageRulesManager.PageOpenApp(_MOpenApp);
                }, "");
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("Button_Click Err", ex);
            }
        }

        // 按客户端类型筛选
        private void On_RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                var radioButton = sender as LabelRadioButton;
                if (radioButton == null || radioButton.Tag == null) return;
                string tag = radioButton.Tag.ToString();
                // A tag matching no case leaves mPlatform unchanged, but the search is still
                // re-run below.
                switch (tag)
                {
                    case "01.全部":
                        this.mPlatform = null;
                        break;
                    case "02.百度":
                        this.mPlatform = EPlatform.Baidu;
                        break;
                    case "03.神马":
                        this.mPlatform = EPlatform.Velsalix;
                        break;
                    case "04.搜狗":
                        this.mPlatform = EPlatform.Sogou;
                        break;
                    case "05.点睛":
                        this.mPlatform = EPlatform.QH360;
                        break;
                }
                // Re-applies the current search word so the new platform choice takes effect
                // immediately.
                this.On_SearchTextBox_SearchEvent(this.SearchWord);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("RadioButton_Checked Err", ex);
            }
        }
        private void On_Button_Refresh_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Asks for an asynchronous, non-forced refresh with no argument; the new data
                // comes back through DataSourceRefreshEvent and UpdateData.
                RefreshControl(true, null, false);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("你点击了刷新按钮", ex);
            }
        }
        #region 公开方法
        public void RefreshControl(bool aAsyn = true, object aObj = null, bool aForce = false)
        {
            try
            {
                // Only triggers the shared source; the list is re-filtered when the source raises
                // DataSourceRefreshEvent.
                DataSourceManager.Modules.Account.ToRefresh(aAsyn, aObj, aForce);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("RefreshControl Err", ex);
            }
        }
        #endregion

        #region 检索
        private bool Filter(object b)
        {
            try
            {
                // Reads the text box directly rather than SearchWord. Text fields are lowered on
                // both sides, so the match ignores case; AccID and Balance are matched on their
                // ToString output, so the search "12" matches AccID 51203 and a balance of 120.5.
                var searchText = MySearchTextBox.Text.Trim();
                searchText = searchText.ToLower();
                MAccountItem item = b as MAccountItem;

                bool isContain = false;
                // The platform check runs first, so an item on another platform is hidden whatever
                // the search text.
                if (this.mPlatform != null)
                {
                    if (item.Platform != this.mPlatform.Value) return false;
                }
                // An empty or blank search lets every item of the chosen platform through.
                if (String.IsNullOrEmpty(searchText)) isContain = true;
                if (!isContain)
                {
                    // Fields are tried in order: AccID, Balance, Status, AccName, Service. Once
                    // one contains the text, the later checks are skipped.
                    if (!String.IsNullOrEmpty(item.AccID.ToString()))
                    {
                        if (item.AccID.ToString().Contains(searchText)) isContain = true;
                    }
                }
                if (!isContain)
                {
                    if (!String.IsNullOrEmpty(item.Balance.ToString()))
                    {
                        if (item.Balance.ToString().Contains(searchText)) isContain = true;
                    }
                }
                if (!isContain)
                {
                    if (!String.IsNullOrEmpty(item.Status))
                    {
                        if (item.Status.ToLower().Contains(searchText)) isContain = true;
                    }
                }
                if (!isContain)
                {
                    if (!String.IsNullOrEmpty(item.AccName))
                    {
                        if (item.AccName.ToLower().Contains(searchText)) isContain = true;
                    }
                }
                if (!isContain)
                {
                    if (!String.IsNullOrEmpty(item.Service))
                    {
                        if (item.Service.ToLower().Contains(searchText)) isContain = true;
                    }
                }
                // Records the Guid of each item that passes during this refresh pass.
                if (isContain) this.mFilteredItems[item.Guid] = 0;
                return isContain;
            }
            catch (Exception ex)
            {
                // Any exception while testing an item is logged and the item is hidden.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("AccountListMod Filter Err", ex);
                return false;
            }
        }

        private void UpdateData()
        {
            // The refresh event may be raised off the UI thread, so the re-filter is posted to
            // this control's dispatcher using the stored search word.
            InvokeHelper.BeginInvoke(this, () => { this.On_SearchTextBox_SearchEvent(this.SearchWord); }, "刷新");
        }
        /// <summary>
        /// 按关键词查询
        /// </summary>
        private void On_SearchTextBox_SearchEvent(string aStr)
        {
            try
            {
                // Stored so later platform changes and data refreshes reuse the same text.
                this.SearchWord = aStr;
                CollectionView view = (CollectionView)CollectionViewSource.GetDefaultView(ListBox_Account.ItemsSource);
                // Reinstalls the filter on every call; the view is the default view of the shared
                // collection.
                view.Filter = (obj) => { return Filter(obj); };
                // Cleared before Refresh so that only items passing this pass are recorded.
                mFilteredItems.Clear();
                view.Refresh();

                // After Refresh, Count reflects only the items the filter accepted.
                int count = view.Count;
                this.Count(count);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("AccountListMod SearchKeys_SearchEvent Err", ex);
            }
        }
        private void Count(int aCount)
        {
            // Posted asynchronously, so the label updates after the current dispatcher work
            // finishes.
            InvokeHelper.BeginInvoke(this, () =>
            {
                Label_Count.Content = String.Format("搜索条目数{0}", aCount);
            }, "COUNT");
        }
        #endregion

        private void On_OpenPage_OpenCallback(EPageOpenStatus aStatus)
        {
            try
            {
                // Only a successful open leaves this page; any other status keeps it open so the
                // user can try again.
                if (aStatus == EPageOpenStatus.Succed)
                {
                    // The callback can arrive on the worker thread that ran PageOpenApp, so
                    // navigation is posted to the main window's dispatcher.
                    InvokeHelper.BeginInvoke(ControlManager.MainWindow, () =>
                    {
                        PageRulesManager.BackToParentPage(this.mNewPageUnique);
                    }, "OpenPage_OpenCallback Err");
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("OpenPage_OpenCallback Err", ex);
            }
        }

    }
}
