/*
 * A WPF guide page builds a checkable product list for the given platforms, lets the user narrow
 * it by the Tag of whichever radio button is checked, and on Next passes every checked product to
 * ServiceManager.record_using via ThreadWorkHelper.Pool before asking the hosting AppGuideWindow
 * to complete the guide. The constructor stores its arguments, then InitializeView wires the
 * handlers and binds the collection from LoadProducts. The filter tag in myAppTag is written by
 * FilterByTag and read by FilterProduct. The Next handler reads the full myApp collection, so
 * products hidden by the current filter are still recorded if checked.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Privonex.MainSDK;
using Privonex.Platform.Client.Common.Config;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Client.Logging;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models;
using Privonex.Platform.Domain.Models.Window;
using Jw.Common;

namespace Privonex.Platform.Client.Windows.Guide.Pages
{
    /// <summary>
    /// SelectProduct.xaml 的交互逻辑
    /// </summary>
    public partial class SelectProduct : UserControl
    {
        #region 字段

        /// <summary>
        /// Platforms whose products are listed; LoadProducts replaces null or empty with four
        /// defaults.
        /// </summary>
        List<EPlatform> _Platform;

        /// <summary>
        /// Bound as the list box ItemsSource; null if LoadProducts failed.
        /// </summary>
        ObservableCollectionHelper<MGuidProductItem> myApp;
        /// <summary>
        /// Current filter tag; null, empty or "-1" means no filtering.
        /// </summary>
        string myAppTag;

        //推荐安装
        bool isRecommend = false;
        #endregion

        #region 构造函数

        public SelectProduct(bool aIsRecommend, List<EPlatform> aPlatform)
        {
            // Both fields must be set before InitializeView runs, because it reads isRecommend and
            // loads from _Platform.
            isRecommend = aIsRecommend;
            _Platform = aPlatform;
            InitializeComponent();
            InitializeView();
        }

        #endregion

        #region 初始化

        private void InitializeView()
        {
            try
            {
                // Only the label differs between the two modes; the same radio button and handler
                // serve both.
                if (isRecommend)
                {
                    RadioButton_Recommend.Content = "推荐安装";
                }
                else
                {
                    RadioButton_Recommend.Content = "全部安装";
                }

                this.Button_Next.Click += new RoutedEventHandler(Button_Next_Click);

                this.RadioButton_Recommend.Checked += new RoutedEventHandler(RadioButton_Checked);
                this.RadioButton_Edit.Checked += new RoutedEventHandler(RadioButton_Checked);
                this.RadioButton_Bid.Checked += new RoutedEventHandler(RadioButton_Checked);
                this.RadioButton_Report.Checked += new RoutedEventHandler(RadioButton_Checked);


                this.Button_SelectAll.Click += new RoutedEventHandler(Button_SelectAll_Click);


                // For example, platforms {Baidu, Sogou} give up to six items, three per platform,
                // in that order.
                this.myApp = LoadProducts(_Platform);
                this.ListBox_MyApp.ItemsSource = myApp;
            }
            catch (Exception ex)
            {
                ClientLog.Logger.Print.Error(String.Format("{0}", this.GetType().FullName), ex);
            }
        }

        #endregion

        #region 内部方法

        private void FilterByTag(string tag)
        {
            try
            {
                this.myAppTag = tag;
                // The default view is the one the list box displays, so filtering it changes what
                // is shown without altering myApp.
                var filter = CollectionViewSource.GetDefaultView(this.ListBox_MyApp.ItemsSource);
                // The same predicate is reassigned on each tag change, so the view is filtered
                // again against the new myAppTag.
                filter.Filter = FilterProduct;
            }
            catch (Exception ex)
            {
                ClientLog.Logger.Print.Error(String.Format("{0}", this.GetType().FullName), ex);
            }
        }

        private bool FilterProduct(object item)
        {
            try
            {
                // For example, a radio button tagged "-1" shows every product.
                if (String.IsNullOrEmpty(myAppTag) || myAppTag == "-1")
                {
                    return true;
                }
                // An item that is not an MGuidProductItem raises an exception here, is logged and
                // is hidden.
                if ((item as MGuidProductItem).AppTag == myAppTag)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                ClientLog.Logger.Print.Error(String.Format("{0}", this.GetType().FullName), ex);
                return false;
            }
        }

        #endregion

        #region 事件注册以及方法

        private void Button_SelectAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // ListBox.Items reflects the filtered view, so only the products currently shown
                // get checked.
                if (this.ListBox_MyApp.Items == null || this.ListBox_MyApp.Items.Count == 0)
                {
                    return;
                }
                foreach (var item in this.ListBox_MyApp.Items)
                {
                    MGuidProductItem product = item as MGuidProductItem;
                    if (product != null)
                    {
                        // Products hidden by the filter keep their previous checked state.
                        product.AppChecked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ClientLog.Logger.Print.Error(String.Format("{0}", this.GetType().FullName), ex);
            }
        }

        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                var rd = sender as RadioButton;
                // A radio button without a Tag leaves the current filter unchanged.
                if (rd == null || rd.Tag == null)
                {
                    return;
                }
                string tag = rd.Tag.ToString();
                FilterByTag(tag);
            }
            catch (Exception ex)
            {
                ClientLog.Logger.Print.Error(String.Format("{0}", this.GetType().FullName), ex);
            }
        }

        private void Button_Next_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                List<EProduct> _ProductList = new List<EProduct>();

                // Iterates the whole collection rather than the filtered view, so checked products
                // hidden by the filter are included.
                if (myApp != null && myApp.Count > 0)
                {
                    foreach (var _appitem in myApp)
                    {
                        if (_appitem.AppChecked)
                        {
                            _ProductList.Add(_appitem.ProductID);
                        }
                    }
                }
                // The prompt appears only when products exist but none is checked. If the list is
                // null or empty, no prompt is shown, and the background step below still runs with
                // an empty product list.
                if (_ProductList == null || _ProductList.Count == 0)
                {
                    if (myApp != null && myApp.Count > 0)
                    {
                        MessageBoxResult _result = MessageBoxHelper.Show("您暂未选择需要安装的产品，要跳过该步骤么？", "提示", MessageBoxButton.YesNo);
                        if (_result == MessageBoxResult.Yes)
                        {
                            GoToNextStep();
                        }
                        else
                        {
                            // Answering No leaves the page as it was, with the button still
                            // enabled.
                            return;
                        }
                    }
                }

                // The button stays disabled until ResetNextButton runs from the finally block
                // below.
                this.Button_Next.IsEnabled = false;
                this.Button_Next.Content = "正在安装";
                ThreadWorkHelper.Pool(() =>
                {
                    try
                    {
                        foreach (var item in _ProductList)
                        {
                            // Products are passed one at a time; if one call throws, the remaining
                            // products are skipped, no completion step runs, and the button is
                            // still reset.
                            ServiceManager.record_using(item, false);
                        }
                        // Runs even when _ProductList is empty.
                        DataSourceManager.Modules.Recently.ToRefresh();
                        // Reached only if every record_using call and the refresh succeeded.
                        InvokeHelper.Invoke(this, new Action(OnInstallCompleted));
                    }
                    catch (Exception ex)
                    {
                        ClientLog.Logger.Print.Error(String.Format("{0}", this.GetType().FullName), ex);
                    }
                    finally
                    {
                        // Runs on success and on failure, and comes after OnInstallCompleted when
                        // both are invoked.
                        InvokeHelper.Invoke(this, new Action(ResetNextButton));
                    }
                });
            }
            catch (Exception ex)
            {
                ClientLog.Logger.Print.Error(String.Format("{0}", this.GetType().FullName), ex);
            }
        }

        #endregion

        #region 安装操作

        /// <summary>
        /// 跳转到下一个步骤
        /// </summary>
        private void GoToNextStep()
        {
            try
            {
                // If the page is not hosted in an AppGuideWindow, this does nothing.
                AppGuideWindow m = Window.GetWindow(this) as AppGuideWindow;
                if (m != null)
                {
                    m.CompleteGuide();
                }
            }
            catch (Exception ex)
            {
                ClientLog.Logger.Print.Error(String.Format("{0}", this.GetType().FullName), ex);
            }
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns></returns>
        private ObservableCollectionHelper<MGuidProductItem> LoadProducts(List<EPlatform> aPlatform)
        {
            try
            {
                if (aPlatform == null || aPlatform.Count == 0)
                {
                    // Replaces only the local parameter; the _Platform field is left unchanged.
                    aPlatform = new List<EPlatform>() { EPlatform.Baidu, EPlatform.QH360, EPlatform.Velsalix, EPlatform.Sogou };
                }
                ObservableCollectionHelper<MGuidProductItem> _Application = new ObservableCollectionHelper<MGuidProductItem>();
                foreach (var item in aPlatform)
                {
                    var tmp = GetPlatformProducts(item);
                    if (tmp != null && tmp.Count > 0)
                    {
                        // Each platform is appended to the same collection with a Reset
                        // notification.
                        _Application.AddRange(tmp, System.Collections.Specialized.NotifyCollectionChangedAction.Reset);
                    }
                }
                return _Application;
            }
            catch (Exception ex)
            {
                ClientLog.Logger.Print.Error(String.Format("{0}", this.GetType().FullName), ex);
                return null;
            }
        }

        private List<MGuidProductItem> GetPlatformProducts(EPlatform aPlatform)
        {
            try
            {
                List<MGuidProductItem> _ViewModelList = new List<MGuidProductItem>();

                List<EProduct> _ProductList = new List<EProduct>();

                // Each known platform maps to its three products, in the order promotion, price,
                // report.
                switch (aPlatform)
                {
                    case EPlatform.Baidu:
                        _ProductList.Add(EProduct.baiduTg);
                        _ProductList.Add(EProduct.baiduPrice);
                        _ProductList.Add(EProduct.baiduReport);
                        break;
                    case EPlatform.QH360:
                        _ProductList.Add(EProduct.qHTg);
                        _ProductList.Add(EProduct.qHPrice);
                        _ProductList.Add(EProduct.qHReport);
                        break;
                    case EPlatform.Velsalix:
                        _ProductList.Add(EProduct.smTg);
                        _ProductList.Add(EProduct.smPrice);
                        _ProductList.Add(EProduct.smReport);
                        break;
                    case EPlatform.Sogou:
                        _ProductList.Add(EProduct.sogouTg);
                        _ProductList.Add(EProduct.sogouPrice);
                        _ProductList.Add(EProduct.sogouReport);
                        break;
                    default:
                        break;
                }

                // Only an unrecognised platform reaches this with an empty list; the null it
                // returns is skipped by LoadProducts.
                if (_ProductList == null || _ProductList.Count == 0)
                {
                    return null;
                }

                foreach (var id in _ProductList)
                {
                    var _App = AppItemConfig.GetAppInfo(id);
                    // Products without configuration info are dropped, so a platform can
                    // contribute fewer than three items.
                    if (_App != null)
                    {
                        MGuidProductItem product = new MGuidProductItem();
                        product.AppLogo = _App.Logo_60;
                        product.AppName = _App.ProductInfo.NickName;
                        // Compared with the radio button Tag in FilterProduct.
                        product.AppTag = _App.Tag;

                        // Taken from the config entry rather than the loop id; this value is what
                        // Button_Next_Click records.
                        product.ProductID = _App.ProductID;

                        _ViewModelList.Add(product);
                    }
                }

                return _ViewModelList;
            }
            catch (Exception ex)
            {
                ClientLog.Logger.Print.Error(String.Format("{0}", this.GetType().FullName), ex);
                return null;
            }
        }

        /// <summary>
        /// Reached from the background work through InvokeHelper.Invoke once recording and the
        /// refresh have finished.
        /// </summary>
        private void OnInstallCompleted()
        {
            GoToNextStep();
        }

        private void ResetNextButton()
        {
            // Restores the label replaced with "正在安装" while the work ran.
            this.Button_Next.Content = "下一步";
            this.Button_Next.IsEnabled = true;
        }

        #endregion
    }
}
