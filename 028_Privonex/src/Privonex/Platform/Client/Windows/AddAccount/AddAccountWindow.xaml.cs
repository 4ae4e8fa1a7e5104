/*
 * Lets the user add an account on one of two pages, a general-account page for EAddAccountType.中国区
 * and a service-account page for EAddAccountType.全球区, and switches between them. Each constructor
 * fixes AddAccountType before InitializeComponent and InitializeEvents run; InitializeEvents
 * builds both pages once, shows the one matching the type and wires the two toggle buttons. The
 * click handlers change AddAccountType together with the shown page and the two StackPanel
 * visibilities. Closing the window passes the last chosen type to SettingManager.SaveAccountType,
 * the counterpart of the LoadAccountType call in the parameterless constructor.
 */
using Privonex.MainSDK.V2;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Client.Windows.AddAccount.Pages;
using Privonex.Platform.Domain.Enums;
using Logging;
using System;
using System.Windows;

namespace Privonex.Platform.Client.Windows.AddAccount
{
    /// <summary>
    /// AddAccountWindow.xaml 的交互逻辑
    /// </summary>
    public partial class AddAccountWindow : ProWindow
    {
        #region 属性
        /// <summary>
        /// 账号类型
        /// </summary>
        private EAddAccountType AddAccountType { set; get; }

        /// <summary>
        /// 添加账号页面―普通账号
        /// </summary>
        private AddGeneralAccount MyAddGeneralAccount { set; get; }

        /// <summary>
        /// 添加账号页面―服务账号
        /// </summary>
        private AddServiceAccount MyAddServiceAccount { set; get; }
        #endregion


        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public AddAccountWindow()
        {
            // The value passed to LoadAccountType depends on the current user's role: Server and
            // Agent pass 中国区, every other role passes 全球区, and whatever LoadAccountType returns
            // becomes the starting type.
            var role = Manager.RuntimeManager.CurrrentUser.Role;
            switch (role)
            {
                case UserRole.Server:
                case UserRole.Agent:
                    AddAccountType = Manager.SettingManager.LoadAccountType(EAddAccountType.中国区);
                    break;
                default:
                    AddAccountType = Manager.SettingManager.LoadAccountType(EAddAccountType.全球区);
                    break;
            }
            // Must run before InitializeEvents, which reads named controls such as
            // MyTransitioningContent; in the other order those would be null and the error would
            // only be logged.
            InitializeComponent();
            #region 初始化事件
            InitializeEvents();
            #endregion
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public AddAccountWindow(EAddAccountType aAddAccountType)
        {
            // Takes the caller's type directly, without consulting SettingManager.
            AddAccountType = aAddAccountType;
            InitializeComponent();
            #region 初始化事件
            InitializeEvents();
            #endregion
        }
        #endregion

        #region 初始化事件
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitializeEvents()
        {
            try
            {
                #region 关闭操作
                this.Closed += AddAccountWindow_Closed;
                #endregion
                #region 设置界面
                // Both pages are created once here, and the same instances are reassigned on every
                // toggle, so whatever a page holds survives switching back and forth.
                MyAddGeneralAccount = new AddGeneralAccount();
                MyAddServiceAccount = new AddServiceAccount();

                // The two StackPanels are always set opposite to each other: 中国区 shows
                // StackPanel_Down, and 全球区 shows StackPanel_Up. Any other value leaves the content
                // and both panels as the markup sets them.
                switch (AddAccountType)
                {
                    case EAddAccountType.中国区:
                        MyTransitioningContent.Content = MyAddGeneralAccount;
                        StackPanel_Down.Visibility = Visibility.Visible;
                        StackPanel_Up.Visibility = Visibility.Collapsed;
                        break;
                    case EAddAccountType.全球区:
                        MyTransitioningContent.Content = MyAddServiceAccount;
                        StackPanel_Down.Visibility = Visibility.Collapsed;
                        StackPanel_Up.Visibility = Visibility.Visible;
                        break;
                }
                #endregion
                #region 回调函数
                // Attached only after both pages exist, because each handler assigns one of them
                // to the content.
                Button_Down.Click += Button_Down_Click;
                Button_Up.Click += Button_Up_Click;
                #endregion
            }
            catch (Exception ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex); }
        }
        #endregion

        #region 关闭操作
        /// <summary>
        /// 关闭操作
        /// </summary>
        private void AddAccountWindow_Closed(object sender, EventArgs e)
        {
            try
            {
                // Persists the type last in effect, whether it came from the constructor or a
                // toggle click; a failed save is logged and the close goes ahead.
                Manager.SettingManager.SaveAccountType(AddAccountType);
            }
            catch (Exception ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex); }
        }
        #endregion

        #region 设置中国区账号
        /// <summary>
        /// 设置中国区账号
        /// </summary>
        private void Button_Up_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Mirrors the 中国区 branch of InitializeEvents; the field, content and panels change
                // together so the saved type matches the page shown.
                AddAccountType = EAddAccountType.中国区;
                MyTransitioningContent.Content = MyAddGeneralAccount;
                StackPanel_Down.Visibility = Visibility.Visible;
                StackPanel_Up.Visibility = Visibility.Collapsed;
            }
            catch (Exception ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex); }
        }
        #endregion

        #region 设置全球区账号
        /// <summary>
        /// 设置全球区账号
        /// </summary>
        private void Button_Down_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Mirrors the 全球区 branch of InitializeEvents, undoing what Button_Up_Click set.
                AddAccountType = EAddAccountType.全球区;
                MyTransitioningContent.Content = MyAddServiceAccount;
                StackPanel_Down.Visibility = Visibility.Collapsed;
                StackPanel_Up.Visibility = Visibility.Visible;
            }
            catch (Exception ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(ex); }
        }
        #endregion
    }
}
