/*
 * Builds the main window's title-bar content and keeps it in step with the signed-in user. The
 * constructor registers the control in ControlManager and wires the menu and identity popups so
 * each item closes its popup and opens a modal window owned by the main window. Resizing widens
 * the tab control's header margin by this control's width. RefreshControl switches between guest
 * and user views by identity type, and RefreshVIP reads the user's product list, possibly on a
 * pool thread, then hands the badge update to InvokeHelper.
 */
using System;
using System.Collections.Generic;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;

using Pro.Common;
using System.Windows.Interop;

using System.Windows.Media.Imaging;


using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Enums;
using Privonex.MainSDK.Models;
using WpfAnimatedGif;


namespace Privonex.Platform.Client.Controls
{
    /// <summary>
    ///  标题栏菜单
    /// </summary>
    public partial class MainWindowTitleContent : UserControl
    {
        #region 构造函数

        public MainWindowTitleContent()
        {
            // The static reference is assigned before the XAML tree is built, so it is set even if
            // InitializeComponent throws.
            ControlManager.WindowTitle = this;

            this.InitializeComponent();

            // Event wiring uses the named elements that InitializeComponent creates, so it must
            // run after that call.
            this.InitializeControl();
        }

        #endregion


        #region 初始化

        private void InitializeControl()
        {
            try
            {
                Button_Logon.Click += Button_Logon_Click;

                //菜单：系统设置、插件设置、更新软件、意见反馈、关于；身份菜单：购买
                Button_Menu.Click += (s, e) => Popup_Menu.IsOpen = true;
                // This only opens the identity popup; its Purchase item closes it again through
                // ShowMenuWindow.
                Button_Identity.Click += (s, e) => Popup_Identity.IsOpen = true;
                // The factory lambda defers construction, so each click creates a fresh window
                // instead of reusing one.
                Button_MenuConfig.Click += (s, e) => ShowMenuWindow(Popup_Menu, () => new Windows.SystemWindow.MenuConfigWindow());
                Button_PluginConfig.Click += (s, e) => ShowMenuWindow(Popup_Menu, () => new Windows.SystemWindow.PluginConfigWindow());
                // Update has no window factory here, so the popup is closed by hand before the
                // update manager is called with false.
                Button_SoftUpdate.Click += (s, e) => { Popup_Menu.IsOpen = false; SoftUpdateManager.ShowPlatformUpdateWindow(false); };
                Button_Suggest.Click += (s, e) => ShowMenuWindow(Popup_Menu, () => new Windows.SystemWindow.SuggestWindow());
                Button_About.Click += (s, e) => ShowMenuWindow(Popup_Menu, () => new Windows.SystemWindow.About.AboutWindow());
                Button_Purchase.Click += (s, e) => ShowMenuWindow(Popup_Identity, () => new Windows.SystemWindow.PurchaseWindow());

                // The handler is attached inside the same try as the buttons, so an exception in
                // an earlier line leaves resizing unhandled.
                this.SizeChanged += MainWindowTitleContent_SizeChanged;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("初始化创建 MyCefBrowser 控件", ex);
            }
        }

        void MainWindowTitleContent_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            try
            {
                //这里设置tab头的宽度，就可以是对间距的设置

                Thickness HeaderMargin = new Thickness(2, 0, 120, 0);
                // The right margin grows with this control's width: an ActualWidth of 300 gives
                // 120 + 300 = 420, keeping tab headers clear of the title content plus a 120 pixel
                // gap.
                HeaderMargin.Right += this.ActualWidth;
                // If TabPageMain is not set yet, the exception is caught and logged and the margin
                // stays unchanged until the next size change.
                ControlManager.TabPageMain.MyChromeTabControl.HeaderMargin = HeaderMargin;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("初始化创建 MyCefBrowser 控件", ex);
            }
        }

        /// <summary>
        /// 菜单项：收起菜单，以主窗口为所有者打开窗口
        /// </summary>
        private void ShowMenuWindow(System.Windows.Controls.Primitives.Popup aPopup, Func<Window> aCreate)
        {
            try
            {
                // The popup is closed first so it is not left open over the modal dialog.
                aPopup.IsOpen = false;
                var window = aCreate();
                // Owning the dialog by the main window keeps it above that window while it is
                // open.
                window.Owner = ControlManager.MainWindow;
                // ShowDialog blocks here until the dialog closes; any exception from creating or
                // showing it is logged rather than thrown.
                window.ShowDialog();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("标题栏菜单", ex);
            }
        }

        private void Button_Logon_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Returns when the logon check fails. When it passes, the user is reloaded and the
                // title bar shows the signed-in user.
                if (!PageRulesManager.CheckLogon())
                {
                    return;
                }
                ResGetInfo Url;
                // The title bar is refreshed only when GetCodeDirUrlInfo returns true; on false
                // the click ends with the display unchanged.
                if (RuntimeManager.GetCodeDirUrlInfo(out Url))
                {
                    RefreshControl();
                    // Passing true moves the product-list lookup onto the pool thread.
                    RefreshVIP(true);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("初始化创建 MyCefBrowser 控件", ex);
            }
        }

        #endregion

        #region 方法

        public void RefreshControl(bool aAsyn = true, Object aObj = null)
        {
            try
            {
                // The switch is handed to InvokeHelper as a lambda together with this control and
                // a label string, the same pattern Til_Highlight uses for its badge update.
                InvokeHelper.Invoke(this, (Action)(() =>
                {
                    /****刷新********/
                    switch (RuntimeManager.IdentityType)
                    {
                        case EIdentityType.Guest:
                            {
                                // Guest only swaps grid visibility; the account name, tooltip and
                                // icons keep whatever an earlier user set.
                                Grid_User.Visibility = Visibility.Collapsed;
                                Grid_Guest.Visibility = Visibility.Visible;
                            }
                            break;
                        case EIdentityType.General:
                            {
                                Grid_User.Visibility = Visibility.Visible;
                                Grid_Guest.Visibility = Visibility.Collapsed;
                                TextBox_AccName.Text = RuntimeManager.CurrrentUser.Mobile;
                                // For General users the role in the tooltip is a fixed string,
                                // while Service users take theirs from AgName.
                                TextBox_AccName.ToolTip = String.Format("用户名：{0}\r\n身份：{1}", RuntimeManager.CurrrentUser.Mobile, "代运营经理");
                                // The cast with as yields null if the resource under that key is
                                // not a BitmapImage.
                                Button_Identity.ImageDefault = this.Resources["GUAIconDefault"] as BitmapImage;
                                Button_Identity.ImageSelected = this.Resources["GUAIconSelect"] as BitmapImage;
                            }
                            break;
                        case EIdentityType.Service:
                            {
                                Grid_User.Visibility = Visibility.Visible;
                                Grid_Guest.Visibility = Visibility.Collapsed;
                                TextBox_AccName.Text = RuntimeManager.CurrrentUser.Mobile;
                                TextBox_AccName.ToolTip = String.Format("用户名：{0}\r\n身份：{1}", RuntimeManager.CurrrentUser.Mobile, RuntimeManager.CurrrentUser.AgName);
                                Button_Identity.ImageDefault = this.Resources["KHIconDefault"] as BitmapImage;
                                Button_Identity.ImageSelected = this.Resources["KHIconSelect"] as BitmapImage;
                            }
                            break;
                        // Any other identity value leaves both grids as they were.
                        default:
                            break;
                    }
                }), "ControlManager.RefreshLogonUserControlAsyn=====>InvokeHelper.Invoke");
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ControlManager.RefreshLogonUserControlAsyn=====>InvokeHelper.Invoke", ex);
            }
        }

        public void RefreshVIP(bool aAsyn)
        {
            try
            {
                // With aAsyn true the work is queued on ThreadWorkHelper.Pool and this method
                // returns at once; with false Til_Highlight runs on the calling thread.
                // Til_Highlight has its own try, so pool-thread failures are logged there.
                if (aAsyn)
                {
                    ThreadWorkHelper.Pool(() =>
                    {
                        this.Til_Highlight();
                    }, "");
                }
                else
                {
                    this.Til_Highlight();
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ControlManager.RefreshLogonUserControlAsyn=====>InvokeHelper.Invoke", ex);
            }
        }

        private void Til_Highlight()
        {
            try
            {
                List<Privonex.MainSDK.V2.MyModels.User.PerItem> Lst = new List<Privonex.MainSDK.V2.MyModels.User.PerItem>();
                string ErrMsg = "";
                // On failure the error is logged but the list is still iterated; if PerList leaves
                // Lst null, ForEach throws and the outer catch logs it.
                if (!ServiceManager.PerList(out Lst, out ErrMsg))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("GetUserProductList=====>ERROR：" + ErrMsg);
                }

                // _Lv keeps the highest level among bid products (搜狗 1, 百度 2, 神马 3); a list with
                // 百度 then 搜狗 ends at 2 because each case only raises the value.
                bool _HasEdit = false, _HasBid = false;
                int _Lv = 0;
                Lst.ForEach(T =>
                {
                    // Any product in the bid white list sets _HasBid, even when its ObjName
                    // matches no case and _Lv stays 0.
                    if (WhiteListManager.InBidProduct(T.Proid))
                    {
                        switch (T.ObjName)
                        {
                            case "搜狗":
                                {
                                    if (_Lv < 1)
                                        _Lv = 1;
                                }
                                break;
                            case "百度":
                                {
                                    if (_Lv < 2)
                                        _Lv = 2;
                                }
                                break;
                            case "神马":
                                {
                                    if (_Lv < 3)
                                        _Lv = 3;
                                }
                                break;
                        }
                        _HasBid = true;
                    }
                    // The edit check is independent, so one product can set both flags.
                    if (WhiteListManager.InEditProduct(T.Proid))
                        _HasEdit = true;
                });
                //垫更宣传
                Privonex.Platform.Domain.Common.InvokeHelper.Invoke(this, () =>
                {
                    // The bid badge takes precedence; the return skips the edit branch.
                    if (_HasBid == true)
                    {
                        // Clearing the animated source first stops the previous animation before a
                        // new image is loaded.
                        WpfAnimatedGif.ImageBehavior.SetAnimatedSource(Image_VIP, null);
                        BitmapImage biclogo = new BitmapImage();
                        biclogo.BeginInit();
                        // The level decides which case assigns UriSource; each case assigns the
                        // same gif resource.
                        switch (_Lv)
                        {
                            case 1:
                                biclogo.UriSource = new Uri(@"pack://application:,,,/Privonex.Platform.Client;component/Skins/TabHeaderContent2.gif", UriKind.Absolute);
                                break;
                            case 2:
                                biclogo.UriSource = new Uri(@"pack://application:,,,/Privonex.Platform.Client;component/Skins/TabHeaderContent2.gif", UriKind.Absolute);
                                break;
                            case 3:
                                biclogo.UriSource = new Uri(@"pack://application:,,,/Privonex.Platform.Client;component/Skins/TabHeaderContent2.gif", UriKind.Absolute);
                                break;
                        }
                        biclogo.EndInit();
                        Image_VIP.Source = biclogo;
                        // Source is set directly and also handed to WpfAnimatedGif, which animates
                        // the gif frames.
                        WpfAnimatedGif.ImageBehavior.SetAnimatedSource(Image_VIP, biclogo);
                        Image_VIP.ToolTip = "推广平台垫更宣传";
                        Image_VIP.Visibility = Visibility.Visible;
                        return;
                    }
                    if (_HasEdit == true)
                    {
                        WpfAnimatedGif.ImageBehavior.SetAnimatedSource(Image_VIP, null);
                        BitmapImage biclogo = new BitmapImage();
                        biclogo.BeginInit();
                        // Edit products get a different gif and tooltip from the bid badge.
                        biclogo.UriSource = new Uri(@"pack://application:,,,/Privonex.Platform.Client;component/Skins/TabHeaderContent1.gif", UriKind.Absolute);
                        biclogo.EndInit();
                        Image_VIP.Source = biclogo;
                        WpfAnimatedGif.ImageBehavior.SetAnimatedSource(Image_VIP, biclogo);
                        Image_VIP.ToolTip = "官方优选产品";
                        Image_VIP.Visibility = Visibility.Visible;
                        return;
                    }
                    // With neither flag set the badge is hidden.
                    Image_VIP.Visibility = Visibility.Collapsed;
                }, "ControlManager.RefreshLogonUserControlAsyn=====>InvokeHelper.Invoke");
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ControlManager.RefreshLogonUserControlAsyn=====>InvokeHelper.Invoke", ex);
            }
        }

        #endregion
    }
}
