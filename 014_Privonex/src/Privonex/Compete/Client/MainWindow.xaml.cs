/*
 * Runs a product-specific login before the window is used, then wires the window's buttons,
 * session callbacks and tray icon, and handles how the app hides, restarts or exits. The
 * constructor calls InitWorkWindow first; only if it returns true does OnWindowLoaded bind
 * handlers, start MQ setup and usage recording on a pool thread, and install a pulse callback that
 * restarts the app on status 2010. The login paths end in VIPLogin, which refreshes the user
 * cache, calls SessionManager.HandleLogin, shows the hidden window and starts a background fetch
 * of about data. Closing follows the TipsValue and MinimizeValue settings: prompt, hide to the
 * tray, or exit through ShellExitManager.
 */
using Bootstrap;
using ClientSession;
using CompeteGroups;
using IpcCalls;
using Jw.Common;
using Privonex.ClientShell.V2.Controls.Windows;
using Privonex.ClientShell.V2.Shell.Manager;
using Privonex.Compete.Client.Common;
using Privonex.Compete.Client.Config;
using Privonex.Compete.Client.ExControls.Windows;
using Privonex.Compete.Client.Manager;
using Privonex.Compete.Client.ProSystem;
using Privonex.Compete.Client.Views.Component;
using Privonex.Compete.Common;
using Privonex.Compete.Common.CommonEnum;
using Privonex.Compete.Enum;
using Privonex.Login.Interface;
using Privonex.Login.Manager;
using Privonex.Login.Windows;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.Common;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Soft;
using Privonex.MainSDK.V2.MyModels.User;
using Logging;
using Pro.Compete.Client.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows;
using System.Windows.Forms;

using DoEventHelper = Privonex.Platform.Domain.Common.DoEventHelper;
using About = Privonex.Compete.Client.Views.Component.About;
using ECompeteModuleCodeV2 = Pro.Compete.Client.Common.ECompeteModuleCodeV2;
using InvokeHelper = Privonex.Platform.Domain.Common.InvokeHelper;

namespace Privonex.Compete.Client
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : ShellProWindow
    {
        #region 属性

        /// <summary>
        /// Saves the window state from before it was hidden to the tray, so NotifyIcon_MouseClick
        /// can restore it. When IsDirectExit is true the restore goes to Normal instead; every
        /// hiding path in this class sets it to false first.
        /// </summary>
        MyWindowState _myWindowState = new MyWindowState();

        /// <summary>
        /// Created lazily by InitHandle_SystemTrayIcon and stays null until then.
        /// </summary>
        private NotifyIcon notifyIcon;

        /// <summary>
        /// Becomes true once InitHandle_SystemTrayIcon has finished, and guards the Visible/Dispose
        /// calls in the closing paths.
        /// </summary>
        private bool notifyVisible = false;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public MainWindow()
        {
            // InitializeComponent must come first because InitWorkWindow sets WindowState and may
            // touch Grid_Title.
            InitializeComponent();

            // If login fails, is cancelled or throws, the window closes here and OnWindowLoaded is
            // skipped, so no handlers, tray icon or MQ setup are created.
            if (!InitWorkWindow())
            {
                this.Close();
                return;
            }
            OnWindowLoaded();
        }

        /// <summary>
        /// 加载成功事件
        /// </summary>
        void OnWindowLoaded()
        {
            #region 事件绑定

            //调起用户资料窗口
            SessionManager.OnSessionReady = ResetView;

            //绑定当前窗体
            SessionManager.ParentWindow = this;

            //账号变更执行事件
            ChangeIdentity_Control.RefreshAccount = SessionManager.HandleLogin;

            //切换身份事件
            ChangeIdentity_Control.IsSwitchIdentity = SwitchIdentity;

            //任务中心登录按钮
            ToggleButton_UserName.Checked += UserNameLogin_Checked;

            //检查更新
            Button_Update.Click += Btn_CheckUpdate_Click;

            //在线咨询
            Button_Online.Click += Btn_Online_Click;

            //关于我们
            Button_About.Click += Btn_About_Click;

            //系统设置
            Button_Option.Click += Btn_Option_Click;

            //退出
            Button_Exit.Click += Btn_Exit_Click;

            //切换账户
            Button_ChangeUser.Click += Btn_ChangeUser_Click;

            //关闭
            this.Closing += MainWindow_Closing;

            //关闭
            this.Closed += MainWindow_Closed;

            #endregion

            #region 初始化

            // The 自由选题 mode skips sizing, the tray icon and the account view; InitWorkWindow hides
            // the title bar in that mode instead.
            if (AppGlobal.EProductStartType != EProduct.自由选题)
            {
                //刷新视图
                WindowStartupLocation = WindowStartupLocation.CenterScreen;
                // The login modes have already set WindowState to Maximized, so this 1404 by 804
                // size is the one used when the window is restored to Normal.
                Width = 1404;
                Height = 804;

                // The tray icon is created up front in these modes, so notifyVisible is already
                // true when the window first closes.
                InitHandle_SystemTrayIcon();
                // Fills the account area from the login that InitWorkWindow just completed.
                ResetView();
            }

            //初始化
            ThreadPool.QueueUserWorkItem(o =>
             {
                 // Everything in this work item is caught here, because an unhandled exception on
                 // a thread-pool thread ends the process.
                 try
                 {
                     #region 初始化MQ

                     // The current program version is reported to the MQ service along with the
                     // user identity.
                     string SoftVersion = UpdateManager.ProgramVersion;
                     // MQ tasks are handed to the dispatcher, which handles them on its own thread.
                     var taskDispatcher = new global::App.TaskDispatch.TaskDispatcher();
                     // Started before its Enqueue method is handed to MQService.Initialize below.
                     taskDispatcher.Start();

                     // The product passed is always AI智能选题, whatever the start type; the lambda
                     // resolves message topics and taskDispatcher.Enqueue receives incoming tasks.
                     Privonex.MQSDK.MQService.Initialize(AppGlobal.CurrentUser.UMid, AppGlobal.CurrentUser.Uid,
                         AppGlobal.CurrentUser.Mobile, EProduct.AI智能选题, SoftVersion,
                         data =>
                         {
                             // Wraps the MQ data in a MsgTopicReq and returns the response body as
                             // a string, or null when the response or its body is null.
                             SoftService service = new SoftService();
                             MsgTopicReq req = new MsgTopicReq();
                             req.data = data;
                             return service.getMsgUserTopic(req)?.body?.ToString();
                         },
                         ApiConfigSet.GetComputerKey(), ApiConfigSet.GetOSKey(),
                         null, taskDispatcher.Enqueue, ""); // null: the MQ SDK keeps its own task decryptor
                     #endregion

                     #region 上传用户记录

                     // Shares the try block with the MQ setup, so an exception there skips this
                     // usage record; Plat -1 and Accid 0 are sent as given.
                     CompeteGateway.RecordUsage(new RecordUsing()
                     {
                         Proid = EProduct.AI智能选题,
                         Plat = -1,
                         Accid = 0
                     });
                     #endregion
                 }
                 catch (System.Exception ex)
                 {
                     // Failures are only logged; the window keeps running without MQ or the usage
                     // record.
                     LogContext.GetDefaultParent().Print.Error(AppGlobal.Program_MonitoringModuleName, ex);
                 }
             });

            //绑定当前窗体界面
            SessionManager.UpdateDpiScale(this);

            //Sdk退出
            SdkInitialize.PulseCallback = (a) =>
            {
                //自由选题不处理
                if (AppGlobal.EProductStartType == EProduct.自由选题)
                {
                    // In 自由选题 mode every pulse is ignored.
                    return;
                }
                // A pulse with no payload or no header is ignored rather than treated as a
                // sign-out.
                if (a == null)
                {
                    return;
                }
                if (a.head == null)
                {
                    return;
                }
                // Only head.s equal to 2010 acts; it goes through the same restart path as the
                // change-user button, marshalled to this window's thread.
                if (a.head.s != 2010)
                {
                    return;
                }
                //非法登录退出
                InvokeHelper.Invoke(this, () => Btn_ChangeUser_Click(null, null), string.Empty);
            };
            #endregion
        }
        #endregion

        #region 事件

        /// <summary>
        /// 窗体加载完成
        /// </summary>
        private void analysisView_Loaded(object sender, RoutedEventArgs e)
        {
            // The analysis view is handed to SessionManager before the host is told the app has
            // loaded.
            SessionManager.analysisView = analysisView;
            // Notifies the host over IPC first, so RunImmediateItems runs only after that
            // notification.
            NotifyLoaded();
            // Bootstrap items run last, once the view and the load notification are in place.
            Bootstrapper.RunImmediateItems();
        }

        #region 点击检查更新按钮
        /// <summary>
        /// Update check failures are logged and not shown to the user.
        /// </summary>
        private void Btn_CheckUpdate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                UpdateManager.CheckUpdate();

            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(AppGlobal.Program_MonitoringModuleName, ex);
            }
        }
        #endregion

        #region 点击在线客服按钮
        private void Btn_Online_Click(object sender, RoutedEventArgs e)
        {
            // Opens the online contact channel through OpenFileHelper.
            Privonex.Compete.Manager.OpenFileHelper.OpenOfficerQQ();
        }
        #endregion

        #region 点击关于我们按钮
        private void Btn_About_Click(object sender, RoutedEventArgs e)
        {
            // The owner is SessionManager.ParentWindow, which OnWindowLoaded sets to this window;
            // ShowDialog blocks until the dialog closes.
            About T = new About();
            T.Owner = SessionManager.ParentWindow;
            T.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
            T.ShowDialog();
        }
        #endregion

        #region 先自动登录
        /// <summary>
        /// 先自动登录,后手工登录
        /// </summary>
        private bool InitWorkWindow()
        {
            // Returns whether the constructor may continue; false makes the window close before it
            // is shown.
            try
            {
                switch (AppGlobal.EProductStartType)
                {
                    // The window is maximized but hidden; VIPLogin makes it visible only after a
                    // successful login.
                    case EProduct.AI智能选题:
                        this.WindowState = System.Windows.WindowState.Maximized;
                        this.Visibility = Visibility.Hidden;

                        //加载账户
                        Privonex.Login.Manager.LoginSettingManager.LoadUserSetting();

                        //切换到会员账户模式
                        ProductConfig.LogonAccountType = ELogonAccountType.Mobile;

                        // The login window is configured through this data object, including the
                        // callbacks it invokes after login and for updates.
                        LoginWindowData LWD = new LoginWindowData()
                        {
                            Product = ProductConfig.ExecProductType,
                        };
                        // VIPLogin is combined with any callback already set on LoginedCallback
                        // rather than replacing it.
                        LWD.LoginedCallback = LWD.LoginedCallback + VIPLogin;
                        LWD.SoftUpdateCallback = SoftUpdateCallback;

                        // The dialog's owner is the Owner of the application's current main
                        // window, not this window.
                        LoginWindow R = new LoginWindow(LWD)
                        {
                            Owner = System.Windows.Application.Current.MainWindow.Owner,
                            WindowStartupLocation = WindowStartupLocation.CenterScreen
                        };
                        // Attaches the option menu to the login window before it is shown.
                        LoginMenu LM = new LoginMenu();
                        R.SetOptionMenu(LM);
                        // Blocks until the login window closes; its ReturnResult then decides
                        // whether the main window opens.
                        R.ShowDialog();
                        return R.ReturnResult;

                    // The Photoshop edition logs in through the platform window, which calls
                    // LoadedCallback to read the stored platform key.
                    case EProduct.设计原创_Photoshop营销设计版:
                        this.WindowState = System.Windows.WindowState.Maximized;
                        this.Visibility = Visibility.Hidden;

                        //切换到会员账户模式
                        ProductConfig.LogonAccountType = ELogonAccountType.Mobile;

                        // The product passed to the platform login is AI智能选题, not the start type.
                        PlatLoginWindow R_Plat = new PlatLoginWindow(new PlatLoginWindowData()
                        {
                            Product = EProduct.AI智能选题,
                            LoadedCallback = LoadedCallback,
                            SoftUpdateCallback = SoftUpdateCallback
                        });
                        R_Plat.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                        R_Plat.ShowDialog();
                        return R_Plat.ReturnResult;

                    // No dialog is shown here; VIPLogin is called directly with the user already
                    // held in AppGlobal.CurrentUser.
                    case EProduct.自由选题:
                        Privonex.MainSDK.V2.Result<MUserCache> resRquest = VIPLogin(AppGlobal.CurrentUser);
                        // A failed login is logged and returns false, so the constructor closes
                        // the window.
                        if (resRquest.status != ResutStatus.Success)
                        {
                            LogContext.GetDefaultParent().Print.Error("用户登录状态失败:" + resRquest.GetFirstErroMsg());
                            return false;
                        }

                        #region 绑定游客并隐藏标题栏

                        // Installs the guest-binding IPC call and collapses the title bar on the
                        // UI thread.
                        InvokeHelper.Invoke(SessionManager.ParentWindow, () =>
                        {
                            AppGlobal.Bid_GuestBinding = SoftIpcCalls.BindGuest;
                            Grid_Title.Visibility = Visibility.Collapsed;
                        }, string.Empty);
                        #endregion
                        // Any other start type falls through the switch with no login and returns
                        // true.
                        break;
                }
                return true;
            }
            catch (Exception ex)
            {
                // An exception anywhere in login counts as failure and closes the window.
                LogContext.GetDefaultParent().Print.Error(ex);
                return false;
            }
        }
        #endregion

        #region 刷新用户视图
        /// <summary>
        /// 刷新用户视图
        /// </summary>
        private void ResetView()
        {
            // Serves as SessionManager.OnSessionReady, so it runs after each login or account
            // change.
            try
            {
                // RefreshTaskCenter updates controls, so it is run through InvokeHelper on this
                // window.
                InvokeHelper.Invoke(this, RefreshTaskCenter, string.Empty);
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("加载用户视图异常", ex);
            }
        }

        /// <summary>
        /// 通知程序已加载
        /// </summary>
        private void NotifyLoaded()
        {
            // Called from analysisView_Loaded; errors are logged and do not stop
            // RunImmediateItems.
            try
            {
                // Lets the UI process pending work before the host is told the app is ready.
                InvokeHelper.Invoke(SessionManager.ParentWindow, () => DoEventHelper.DoEvent(), string.Empty);

                // Sends this process's window handle to the host with a loaded flag of true.
                SoftIpcCalls.NotifyAppLoaded(AppGlobal.SelfHandle.ToString(), true);
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(AppGlobal.Program_MonitoringModuleName, ex);
            }
        }

        /// <summary>
        /// 显示当前账户信息
        /// </summary>
        private void RefreshTaskCenter()
        {
            // Guest shows only a 登录 button; Mobile shows the phone number and a role label; any
            // other account type leaves the labels unchanged.
            switch (ProductConfig.LogonAccountType)
            {
                case ELogonAccountType.Guest:
                    TextBlock_UserName.Visibility = Visibility.Collapsed;
                    ToggleButton_UserName.Content = "登录";
                    break;

                // For Mobile, General users see 会员, Agent and Server users see AgName, and any
                // other role shows the phone number on the button.
                case ELogonAccountType.Mobile:
                    TextBlock_UserName.Text = AppGlobal.CurrentUser.Mobile;
                    switch (AppGlobal.CurrentUser.Role)
                    {
                        case UserRole.General:
                            ToggleButton_UserName.Content = "会员";
                            break;

                        case UserRole.Agent:
                        case UserRole.Server:
                            ToggleButton_UserName.Content = AppGlobal.CurrentUser.AgName;
                            break;

                        default:
                            ToggleButton_UserName.Content = AppGlobal.CurrentUser.Mobile;
                            break;
                    }
                    break;
            }
            // The VIP control is refreshed for every account type, including ones the switch
            // skips.
            UserVipButton_Vip.RefreshControl();
        }
        #endregion

        #region 绑定VIP账户配置
        /// <summary>
        /// 绑定VIP账户配置
        /// </summary>
        Privonex.MainSDK.V2.Result<MUserCache> VIPLogin(MUserCache muser)
        {
            // Starts as Failure so an exception before HandleLogin returns a failed result.
            Privonex.MainSDK.V2.Result<MUserCache> result = new Privonex.MainSDK.V2.Result<MUserCache>()
            {
                status = ResutStatus.Failure
            };
            // The finally block starts the about-data fetch on every outcome, including failure
            // and exceptions.
            try
            {
                // The user cache is refreshed before HandleLogin loads permissions for the
                // account.
                CompeteGateway.RefreshUserCache();

                //根据默认账户加载权限
                result = SessionManager.HandleLogin(muser);
                // A failed HandleLogin result is returned unchanged, so callers read its own error
                // messages.
                if (result.status != ResutStatus.Success)
                {
                    return result;
                }

                //显示窗体
                Dispatcher.Invoke(() =>
                {
                    // Runs synchronously on the UI thread; this is the point where the hidden
                    // window first appears.
                    Visibility = Visibility.Visible;
                });

                // This is reached only when HandleLogin succeeded. A failed HandleLogin result is
                // returned above, and the catch path returns Error.
                result.status = ResutStatus.Success;

                return result;
            }
            catch (Exception ex)
            {
                // An exception after HandleLogin returns whatever result was assigned last.
                LogContext.GetDefaultParent().Print.Error(ex);
                return result;
            }
            finally
            {
                //获取公告和软件版本
                TimingReportAndUpdate();
            }
        }

        /// <summary>
        /// 平台账户登录
        /// </summary>
        bool LoadedCallback()
        {
            // Used as the platform login window's LoadedCallback; each failure returns false after
            // logging and, except for an empty key, after showing a message.
            try
            {
                // An empty decrypted key fails at once and is only logged, without a dialog.
                string key = Pro.Common.MyEncryptor.Local.MyDecryption(AppGlobal.UserPlatformKey);
                if (string.IsNullOrEmpty(key))
                {
                    Pro.Common.Log.CommonLog.ServicesAPI.Print.Error("无法解析用户平台密钥");
                    return false;
                }

                // The key holds a JSON session; both Accesstoken and SessionID are required before
                // the server is called.
                ResSessionDescript muserResSession = MyJson.Deserialize<ResSessionDescript>(key);
                if (muserResSession == null || string.IsNullOrEmpty(muserResSession.Accesstoken) || string.IsNullOrEmpty(muserResSession.SessionID))
                {
                    SetDecStatus("解析用户平台密钥失败");
                    Pro.Common.Log.CommonLog.ServicesAPI.Print.Error("解析用户平台密钥失败");
                    return false;
                }

                // The optional Title becomes the product title and is appended to the window
                // title, for example AI智能选题 - followed by the title.
                if (!string.IsNullOrEmpty(muserResSession.Title))
                {
                    AppGlobal.ProdctTitle = muserResSession.Title;
                    Dispatcher.Invoke(() =>
                    {
                        Title = "AI智能选题 - " + muserResSession.Title;
                    });
                }

                //请求服务端
                Privonex.MainSDK.V2.Result<MUserCache> muserRequst = CompeteGateway.LoadSessionUser(muserResSession);
                // Unauth gets a separate message about an expired login; every other failure shows
                // 登录失败.
                if (muserRequst.status != ResutStatus.Success)
                {
                    if (muserRequst.status == ResutStatus.Unauth)
                    {
                        Pro.Common.Log.CommonLog.ServicesAPI.Print.Error("账户过期信息");
                        SetDecStatus("账户未登录或登录状态失效");
                        return false;
                    }
                    SetDecStatus("登录失败");
                    Pro.Common.Log.CommonLog.ServicesAPI.Print.Error("用户登录状态失败:" + muserRequst.GetFirstErroMsg());
                    return false;
                }

                // The server's user replaces AppGlobal.CurrentUser only through VIPLogin below.
                MUserCache muser = muserRequst.body;

                //Vip账户登录
                Privonex.MainSDK.V2.Result<MUserCache> VIP = VIPLogin(muser);
                // When the failed result has a description in head.des it is appended to 登录失败 in
                // the dialog.
                if (VIP.status != ResutStatus.Success)
                {
                    if (!string.IsNullOrEmpty(VIP.head.des))
                    {
                        SetDecStatus("登录失败" + VIP.head.des);
                    }
                    else
                    {
                        SetDecStatus("登录失败");
                    }
                    Pro.Common.Log.CommonLog.ServicesAPI.Print.Error("用户登录状态失败:" + VIP.GetFirstErroMsg());
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception is logged and shown as 登录失败. before returning false.
                Pro.Common.Log.CommonLog.ServicesAPI.Print.Error("平台账户登录", ex);
                SetDecStatus("登录失败.");
                return false;
            }
        }
        #endregion

        #region 软件更新
        /// <summary>
        /// 软件更新
        /// </summary>
        bool SoftUpdateCallback()
        {
            try
            {
                // Returns true once StartUpdate returns without throwing; an exception is logged
                // and gives false.
                UpdateManager.StartUpdate();
                return true;
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("软件更新方法", ex);
                return false;
            }
        }

        #endregion

        #region 关闭客户端

        /// <summary>
        /// 点击关闭系统按钮
        /// </summary>
        private void Btn_Exit_Click(object sender, RoutedEventArgs e)
        {
            // Close runs MainWindow_Closing, so depending on settings this may prompt or hide to
            // the tray instead of exiting.
            this.Close();
        }

        /// <summary>
        /// 点击切换身份
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_ChangeUser_Click(object sender, RoutedEventArgs e)
        {
            // Signs out by starting a new copy of this executable and closing the current window.
            try
            {
                //V2API -> 按钮点击

                Pro.Compete.Client.Common.TrackCompeteManager.ClickV2Async(ECompeteModuleCodeV2.软件, 2009000, "退出账户进入登录界面", "");
                //关闭时不再提示
                AppGlobal.AppSetting.TipsValue = false;
                // With both flags false, the Close below takes the direct-exit branch of
                // MainWindow_Closing instead of prompting or hiding; Process.Start then relaunches
                // the same assembly.
                AppGlobal.AppSetting.MinimizeValue = false;

                //重新启动程序
                Process.Start(base.GetType().Assembly.Location);
                this.Close();
            }
            catch (Exception ex)
            {
                // If the relaunch throws, the current window stays open and the error is logged.
                LogContext.GetDefaultParent().Print.Error(AppGlobal.Program_MonitoringModuleName, ex);
            }

        }
        #endregion

        #region 打开设置
        /// <summary>
        /// 打开系统设置
        /// </summary>
        private void Btn_Option_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The settings dialog is modal and owned by this window.
                SystemSetOption SSetOption = new SystemSetOption()
                {
                    Owner = this,
                };
                SSetOption.ShowDialog();
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(AppGlobal.Program_MonitoringModuleName, ex);
            }
        }
        #endregion

        #region 退出提示

        /// <summary>
        /// 退出提示
        /// </summary>
        private void MainWindow_Closing(object sender, CancelEventArgs e)
        {
            // Chooses one of three paths: TipsValue prompts, MinimizeValue hides to the tray
            // without asking, otherwise the app exits.
            try
            {
                // Cancel is set before the prompt, so unless the Exit choice is made the window
                // stays open.
                if (AppGlobal.AppSetting.TipsValue)
                {
                    e.Cancel = true;
                    SystemClosingTip Closingtip = new SystemClosingTip();
                    Closingtip.Owner = this;
                    Closingtip.ShowDialog();
                    // If the prompt is dismissed without a positive result, nothing else happens
                    // and the window remains.
                    if (Closingtip.DialogResult == true)
                    {
                        // noExit minimizes the window and removes it from the taskbar, leaving
                        // only the tray icon.
                        if (Closingtip.noExit.IsChecked == true)
                        {
                            Closingtip.Close();
                            // Saves the current state so a tray click restores it, for example
                            // Maximized stays Maximized.
                            _myWindowState.WindowState = this.WindowState;
                            _myWindowState.IsDirectExit = false;
                            this.WindowState = System.Windows.WindowState.Minimized;
                            this.ShowInTaskbar = false;
                            // The tray icon is created only if it does not exist yet.
                            if (!notifyVisible)
                            {
                                InitHandle_SystemTrayIcon();
                            }
                        }

                        // Checked separately from noExit; Exit removes the tray icon first and
                        // then exits through ShellExitManager.
                        if (Closingtip.Exit.IsChecked == true)
                        {
                            //清除托盘
                            if (notifyVisible)
                            {
                                // Hides the icon before disposing it so it does not stay in the
                                // notification area.
                                this.notifyIcon.Visible = false;
                                this.notifyIcon.Dispose();
                            }

                            //配置文件关闭程序
                            ShellExitManager.ToExit(ExitCode.Normal_UserCloseForm);
                        }
                    }
                }
                else if (AppGlobal.AppSetting.MinimizeValue)
                {
                    // Hides the window instead of minimizing it; the tray click handles both
                    // states.
                    e.Cancel = true;
                    _myWindowState.WindowState = this.WindowState;
                    _myWindowState.IsDirectExit = false;
                    // Saving the state above lets the tray click restore the same size.
                    this.Visibility = Visibility.Hidden;
                    if (!notifyVisible)
                    {
                        InitHandle_SystemTrayIcon();
                    }
                }
                else
                {
                    //清除托盘
                    if (notifyVisible)
                    {
                        // Neither setting is on, so the tray icon is removed and the app exits at
                        // once.
                        this.notifyIcon.Visible = false;
                        this.notifyIcon.Dispose();
                    }

                    //配置文件关闭程序
                    ShellExitManager.ToExit(ExitCode.Normal_UserCloseForm);
                }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(AppGlobal.Program_MonitoringModuleName, ex);
            }
        }


        /// <summary>
        /// 点击X退出
        /// </summary>
        private void MainWindow_Closed(object sender, EventArgs e)
        {
            // Runs only when Closing did not cancel, and exits with the same user-close code.
            try
            {
                //配置文件关闭程序
                ShellExitManager.ToExit(ExitCode.Normal_UserCloseForm);
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(ex);
            }
        }

        #endregion

        #region 点击账户名密码登录按钮
        /// <summary>
        /// Runs when the account toggle is checked; the action depends on the account type.
        /// </summary>
        private void UserNameLogin_Checked(object sender, RoutedEventArgs e)
        {
            try
            {

                // Guest opens guest binding; Mobile lists the other accounts for switching; other
                // types do nothing.
                switch (ProductConfig.LogonAccountType)
                {
                    case ELogonAccountType.Guest:
                        SessionManager.ShowGuestBind();
                        break;

                    // Example: with Users holding Uids 1, 2 and 3 and current Uid 2, the control
                    // receives the accounts 1 and 3.
                    case ELogonAccountType.Mobile:
                        //获取当前账户以外的账户
                        List<MUserCacheItem> muserNotUse = AppGlobal.CurrentUser.Users.FindAll(a => a.Uid != AppGlobal.CurrentUser.Uid);
                        //切换账户
                        ChangeIdentity_Control.DataSource(muserNotUse, ToggleButton_UserName);
                        break;
                }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(AppGlobal.Program_MonitoringModuleName, ex);
            }

        }
        #endregion

        #endregion

        #region 切换账户

        /// <summary>
        /// 切换账户
        /// </summary>
        void SwitchIdentity(bool value)
        {
            // Serves as ChangeIdentity_Control.IsSwitchIdentity and enables or disables the
            // account toggle on the UI thread.
            try
            {
                InvokeHelper.Invoke(this, () =>
                {
                    ToggleButton_UserName.IsEnabled = value;
                }, string.Empty);
            }
            catch (System.Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(ex);
            }
        }
        #endregion

        #region 提示信息
        /// <summary>
        /// 弹出提示信息
        /// </summary>
        void SetDecStatus(string strMsg)
        {
            // Dispatcher.Invoke is synchronous, so the calling login code waits until the Show
            // call returns.
            Dispatcher.Invoke(() =>
            {
                ExControls.Windows.MsgDialog.MessageDialog.Show((Window)null, strMsg, "提示");
            });
        }

        #endregion

        #region 从服务器请求公告和软件版本
        void TimingReportAndUpdate()
        {
            // A background thread does not keep the process alive on exit.
            new Thread(TimingRepUp) { IsBackground = true }.Start();
        }

        /// <summary>
        /// 从服务器请求公告和软件版本
        /// </summary>
        private static void TimingRepUp()
        {
            // Runs on its own thread and fills AppGlobal.SoftAboutUs for the whole app.
            try
            {
                //获取服务器启动UI
                Privonex.MainSDK.V2.MyModels.Soft.About A = new Privonex.MainSDK.V2.MyModels.Soft.About()
                {
                    proid = EProduct.AI智能选题
                };
                var t = new SoftService().About(A);
                // On failure SoftAboutUs is replaced by an empty list, so readers find no data
                // rather than the previous value.
                if (t.status != ResutStatus.Success)
                {
                    // Logs the head status code of the failed response.
                    Pro.Common.Log.CommonLog.ServicesAPI.Print.Error("About接口未能成功获取数据:" + t.head.s);

                    AppGlobal.SoftAboutUs = new List<AboutData>();
                    return;
                }
                // On success the server body replaces the list.
                AppGlobal.SoftAboutUs = t.body;
            }
            catch (Exception ex)
            {
                // An exception leaves SoftAboutUs as it was.
                LogContext.GetDefaultParent().Print.Error("From_NetGetReportAndUpdate()", ex);
            }
        }
        #endregion

        #region 托盘菜单

        /// <summary>
        /// 托盘菜单
        /// </summary>
        System.Windows.Forms.ContextMenuStrip CreateContextMenu()
        {
            // Builds three items: settings, a separator, sign-out (restart), and exit with an
            // icon.
            ContextMenuStrip menu = new ContextMenuStrip();
            var item = new ToolStripMenuItem
            {
                Text = "V2打开设置"
            };
            item.Click += NITray_Option_Click;
            menu.Items.Add(item);
            menu.Items.Add(new System.Windows.Forms.ToolStripSeparator());

            var item2 = new ToolStripMenuItem
            {
                Text = "V2退出账户登录"
            };
            item2.Click += NITray_Explore_Click;
            menu.Items.Add(item2);

            var item1 = new ToolStripMenuItem
            {
                Text = "V2退出系统",
            };
            // The exit item's image is loaded from logo.ico in the assembly's resources through a
            // pack URI.
            System.Windows.Resources.StreamResourceInfo stri = System.Windows.Application.GetResourceStream(new Uri("pack://application:,,,/Privonex.Compete.Client;component/DynamicResource/Png/logo.ico", UriKind.Absolute));
            item1.Image = Image.FromStream(stri.Stream);
            item1.Click += NITray_Exit_Click;
            menu.Items.Add(item1);
            return menu;
        }

        /// <summary>
        /// 点击打开系统设置
        /// </summary>
        private void NITray_Option_Click(object sender, EventArgs e)
        {
            // Reuses the settings button handler; the event args are not used there.
            Btn_Option_Click(sender, null);
        }

        /// <summary>
        /// 点击重新启动
        /// </summary>
        private void NITray_Explore_Click(object sender, EventArgs e)
        {
            // Signs out through the same restart path as the change-user button.
            Btn_ChangeUser_Click(sender, null);
        }

        /// <summary>
        /// 点击关闭
        /// </summary>
        private void NITray_Exit_Click(object sender, EventArgs e)
        {
            // Hides the tray icon and exits directly, skipping the prompt and minimize logic in
            // MainWindow_Closing.
            try
            {
                //清除托盘
                this.notifyIcon.Visible = false;

                //配置文件关闭程序
                ShellExitManager.ToExit(ExitCode.Normal_UserCloseForm);
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(AppGlobal.Program_MonitoringModuleName, ex);
            }
        }

        /// <summary>
        /// 设置托盘的各个属性
        /// </summary>
        private void InitHandle_SystemTrayIcon()
        {
            try
            {
                // The icon is created once; later calls only set notifyVisible.
                if (this.notifyIcon == null)
                {
                    this.notifyIcon = new NotifyIcon();
                    // The tooltip takes the window title at creation time.
                    this.notifyIcon.Text = this.Title;
                    // Uses the icon associated with the running executable.
                    this.notifyIcon.Icon = System.Drawing.Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath);
                    this.notifyIcon.Visible = true;
                    this.notifyIcon.MouseClick += NotifyIcon_MouseClick;
                    // Left clicks toggle the window; the context menu covers the other tray
                    // actions.
                    this.notifyIcon.ContextMenuStrip = CreateContextMenu();
                }
                notifyVisible = true;
            }
            catch (Exception e)
            {
                LogContext.GetDefaultParent().Print.Error("InitHandle_SystemTrayIcon()初始化任务栏异常", e);
            }
        }
        #endregion

        #region 激活托盘

        /// <summary>
        /// 托盘图标单击事件
        /// </summary>
        private void NotifyIcon_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // Only the left button toggles; right clicks are left to the context menu.
                if (e.Button != System.Windows.Forms.MouseButtons.Left)
                {
                    return;
                }

                // A minimized or hidden window is restored; a visible one is hidden to the tray.
                if (this.WindowState == System.Windows.WindowState.Minimized || this.Visibility == System.Windows.Visibility.Hidden)
                {
                    this.ShowInTaskbar = true;

                    // IsDirectExit restores Normal; otherwise the state saved when the window was
                    // hidden is used.
                    if (_myWindowState.IsDirectExit)
                    {
                        this.WindowState = System.Windows.WindowState.Normal;
                    }
                    else
                    {
                        this.WindowState = _myWindowState.WindowState;
                    }

                    // Show makes the window visible again after Visibility was set to Hidden.
                    this.Show();
                }
                else
                {
                    // Saves the state before hiding, so the next click brings it back the same
                    // way.
                    _myWindowState.IsDirectExit = false;
                    _myWindowState.WindowState = this.WindowState;
                    this.ShowInTaskbar = false;
                    this.Visibility = Visibility.Hidden;
                }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(AppGlobal.Program_MonitoringModuleName, ex);
            }
        }
        #endregion
    }
}
