/*
 * Shows the current user's purchased products as a list and lets the user buy one from a row.
 * ReloadData shows a spinner and, through ThreadWorkHelper.Pool, runs InitModList. InitModList
 * asks ServiceManager for the server time and the purchase list, then, through InvokeHelper.Invoke
 * with this window, builds MPurchaseItem rows and switches between the spinner, the list and a tip
 * label. A row's button opens PaymenWindow as a modal dialog, and a true ReturnResult reloads the
 * list. The payment success callback refreshes the main window's VIP state and notifies the
 * matching pages over IPC.
 */
using Privonex.MainSDK.V2;
using Privonex.AdSDK.Controls.ActionControls.Payment;
using Privonex.ClientShell.Controls.Windows;
using Privonex.IPC.SDK.Models.Soft;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models.Window;
using ResourceStrings;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Jw.Common;

namespace Privonex.Platform.Client.Windows.SystemWindow
{
    /// <summary>
    /// PurchaseWindow.xaml 的交互逻辑
    /// </summary>
    public partial class PurchaseWindow : ProWindow
    {
        #region ****属性****
        /// <summary>
        /// This list is replaced as a whole on each load, and it is null after a failed request or
        /// an empty purchase list.
        /// </summary>
        private List<MPurchaseItem> modList = new List<MPurchaseItem>();
        #endregion
        #region ****构造函数****
        public PurchaseWindow()
        {
            InitializeComponent();
            InitWindow();
        }
        private void InitWindow()
        {
            try
            {
                ReloadData();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(682), ex);
            }
        }
        #endregion

        #region ****方法****
        #region 1-1 数据项
        private void InitModList()
        {
            try
            {
                // Server time, not local time, decides below whether a purchase has expired.
                var time = ServiceManager.ServerTime();

                // On a failed request the content grid stays hidden, and SetNoData shows the tip
                // instead of the list.
                var isRequest = ServiceManager.PerList(out List<PerItem> modPerList, out string msg);
                if (!isRequest)
                {
                    InvokeHelper.Invoke(this, () =>
                    {
                        SetNoData();
                    }, StringTable.Get(10180));
                    return;
                }
                InvokeHelper.Invoke(this, () =>
                {
                    List<MPurchaseItem> list = null;
                    // A null or empty purchase list leaves list null, which the checks below treat
                    // as no data.
                    if (modPerList != null && modPerList.Count > 0)
                    {
                        list = new List<MPurchaseItem>();
                        foreach (var item in modPerList)
                        {
                            // Purchases whose product info is null are dropped without a row.
                            var modApp = Manager.App.ProductInfoService.GetProductInfo(item.Proid);
                            
                            if (modApp != null)
                            {
                                // The listed products never get a row: continue moves to the next
                                // purchase, while default only leaves the switch so the row is
                                // built.
                                switch (modApp.ProductInfo.Proid)
                                {
                                    case EProduct.x放大镜PC版:
                                    case EProduct.x金蛇电脑清理:
                                    case EProduct.x秒锁:
                                    case EProduct.x剪贴板:
                                    case EProduct.x画圈截图:
                                    case EProduct.x标签账户A:
                                    case EProduct.x标签账户B:
                                    case EProduct.x标签账户C:
                                    case EProduct.x标签账户D:
                                    case EProduct.x标签账户E:
                                    case EProduct.x标签账户F:
                                    case EProduct.x标签账户G:
                                    case EProduct.x影音遁:
                                    case EProduct.x桌面贴纸:
                                    case EProduct.x旋转器:
                                    case EProduct.x钉在窗口上:
                                    case EProduct.xMs100禁止更新:

                                    case EProduct.x表格:
                                    case EProduct.x多注意力表格工具栏模式:
                                    case EProduct.x批量下载图片:
                                        continue;
                                    default:
                                        break;
                                }
                                var model = new MPurchaseItem();
                                model.AppLogo = ImageCache.ImageLoader.GetAppImage(modApp, modApp.Img_60, true);
                                model.AppName = modApp.NickName;

                                // Both dates use the same format string from StringTable and are
                                // placed into a format template.
                                model.DateRange = string.Format(StringTable.Get(91096), item.BDate.ToString(StringTable.Get(19816)), item.EDate.ToString(StringTable.Get(19816)));
                                model.ProductID = item.Proid;
                                // Example: when the server time is after EDate the row gets the
                                // resource image; a purchase still in range leaves PurchaseImg
                                // unset.
                                if (time > item.EDate)
                                {
                                    model.PurchaseImg = Resources[StringTable.Get(91118)] as BitmapImage;
                                }
                                list.Add(model);
                            }
                        }
                    }
                    modList = list;
                    ListBox_Purchase.ItemsSource = modList;

                    // If every purchase was skipped, list is non-null but empty and the tip is
                    // shown as well.
                    if (modList == null || modList.Count == 0)
                    {
                        Grid_Spinner.Visibility = Visibility.Hidden;
                        Label_Tip.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        Grid_Spinner.Visibility = Visibility.Hidden;
                        Grid_PurchaseContent.Visibility = Visibility.Visible;
                    }
                }, StringTable.Get(10180));
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(10180), ex);
            }
        }

        /// <summary>
        /// This is the entry point for both the first load and the reload after a successful
        /// payment dialog.
        /// </summary>
        private void ReloadData()
        {
            try
            {
                InvokeHelper.Invoke(this, () =>
                {
                    NoData();
                }, StringTable.Get(10214));
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(10214), ex);
            }
        }

        /// <summary>
        /// Clears the bound list; with modList just set to null the condition holds, so the tip
        /// label replaces the spinner.
        /// </summary>
        private void SetNoData()
        {
            modList = null;
            ListBox_Purchase.ItemsSource = null;
            if (modList == null || modList.Count == 0)
            {
                Grid_Spinner.Visibility = Visibility.Hidden;
                Label_Tip.Visibility = Visibility.Visible;
            }
        }


        /// <summary>
        /// Resets the view to the loading state before the fetch starts; InitModList later hides
        /// the spinner again.
        /// </summary>
        private void NoData()
        {
            Grid_PurchaseContent.Visibility = Visibility.Hidden;
            Label_Tip.Visibility = Visibility.Hidden;
            Grid_Spinner.Visibility = Visibility.Visible;

            ThreadWorkHelper.Pool(() =>
            {
                InitModList();
            }, StringTable.Get(682));
        }
        #endregion
        #region 0 事件
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Reads the MPurchaseItem from the clicked button's Tag; a missing button, a
                // missing Tag or an item of another type ends the handler with no action.
                var btn = sender as Button;
                if (btn == null || btn.Tag == null)
                    return;
                var modPurchase = btn.Tag as MPurchaseItem;
                if (modPurchase == null)
                    return;

                // Without a signed-in user nothing is tracked and no payment window opens; the
                // UserID below comes from this user.
                if (RuntimeManager.CurrrentUser == null)
                {
                    return;
                }

                // Records the click with the product ID as an integer string, the same string that
                // is used as the goods tag below.
                TrackManager.ClickV2(EModuleCodeV2.购买弹框, 2002001, StringTable.Get(10246), ((int)modPurchase.ProductID).ToString(), true);

                // The row item is passed as Param and PaymentSucceed as the success callback;
                // PaymentSucceed casts its argument back to MPurchaseItem.
                var win = new PaymenWindow(new MPaymentData()
                    {
                        GoodsTags = new List<string>() { ((int)modPurchase.ProductID).ToString() },
                        PaymentSucceed= PaymentSucceed,
                        Title= modPurchase.AppName,
                        SourceDesc= StringTable.Get(10278),
                        Param=modPurchase,
                        UserID=RuntimeManager.CurrrentUser.Uid,
                        GoodsType=EModType.Goods
                    }
                );
                win.Owner = this;
                win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                // ShowDialog blocks until the payment window closes; only a true ReturnResult
                // reloads the list.
                win.ShowDialog();
                if (win.ReturnResult)
                {
                    ReloadData();
                }

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(10290), ex);
            }
        }

        /// <summary>
        /// First refreshes the VIP display in the main window title, then tells each page from
        /// PageRulesManager whose app has the bought product ID that payment is complete.
        /// </summary>
        private void PaymentSucceed(object a)
        {
            try
            {
                Manager.Control.ControlManager.MainWindowTitleContent.RefreshVIP(true);

                var param = a as MPurchaseItem;
                var pageList = PageRulesManager.GetAllPages();
                foreach (var item in pageList)
                {
                    // Every matching page gets its own CompleteSoftPayment request, addressed by
                    // that page's Unique value.
                    if (item.GetAppModel().ProductID == param.ProductID)
                    {
                        var ipcitem = new Req_PaymentComplete();
                        ipcitem.ProductID = param.ProductID;
                        Privonex.Platform.Client.IPC.V1.IpcRequestV1.Soft.CompleteSoftPayment(item.Unique, ipcitem);
                    }
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(10334), ex);
            }
        }
        #endregion
        #endregion
    }
}
