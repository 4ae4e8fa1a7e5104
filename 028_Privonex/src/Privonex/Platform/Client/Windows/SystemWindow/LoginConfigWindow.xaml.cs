/*
 * Lets the user edit login-related application settings: start with the computer, auto-login,
 * remember password, whether the proxy is on, and a security protocol number. InitWindow loads the
 * stored AppSetting, or a new default one when none is returned, and fills the checkboxes and two
 * combo boxes from it. The two checkbox handlers stop auto-login from being on while
 * remember-password is off. On submit, the form values are written into a freshly loaded
 * AppSetting, the startup state is applied, the setting is saved and IsSaved is set before the
 * window closes; cancel closes with IsSaved left false.
 */
using Privonex.ClientShell.Controls.Windows;
using Privonex.Login.Manager;
using Privonex.Login.Model;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Client.Manager.App;
using Privonex.Platform.Domain.Models.Window;
using Logging;
using Pro.Common;
using ResourceStrings;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Privonex.Platform.Client.Windows.SystemWindow
{
    public partial class LoginConfigWindow : ProWindow
    {
        #region ****属性****
        /// <summary>
        /// Holds the setting loaded by InitWindow; Button_Submit_Click replaces it with a newly
        /// loaded copy before writing the form values into it.
        /// </summary>
        internal AppSetting Setting { get; set; }
        /// <summary>
        /// True only after a successful submit; it stays false on cancel, and also on submit when
        /// any step throws.
        /// </summary>
        internal bool IsSaved { get; set; }
        #endregion

        #region ****构造函数****
        public LoginConfigWindow()
        {
            InitializeComponent();

            InitWindow();
        }
        #endregion

        #region ****方法****
        #region 1 初始化窗口
        private void InitWindow()
        {
            try
            {
                // The handlers are attached before the stored values are applied below, so a
                // stored setting with auto-login on and remember-password off still ends with both
                // boxes checked.
                Button_Submit.Click += Button_Submit_Click;

                Button_Cancel.Click += Button_Cancel_Click;

                CheckBox_RememberPwd.Unchecked += CheckBox_RememberPwd_Unchecked;

                CheckBox_AutoLogin.Checked += CheckBox_AutoLogin_Checked;

                // A null result is replaced by a default AppSetting so the reads below always have
                // an object.
                Setting = LoginSettingManager.LoadAppSetting();
                if (Setting == null)
                {
                    Setting = new AppSetting();
                }

                // 是否开机启动.
                CheckBox_AutoComputerStart.IsChecked = Manager.StartupAppManager.GetStartupState();
                // 自动登录的值.
                CheckBox_AutoLogin.IsChecked = Setting.IsAutoLogin;
                // 记住密码的值.
                CheckBox_RememberPwd.IsChecked = Setting.IsRememberPWD;

                // 代理是否自动配置的选项.
                var weblist = new List<MMenuConfigItem>();
                weblist.Add(new MMenuConfigItem() { Key = 0, Value = StringTable.Get(9602) });
                weblist.Add(new MMenuConfigItem() { Key = 1, Value = StringTable.Get(9616) });
                ComboBox_WebSet.ItemsSource = weblist;
                ComboBox_WebSet.SelectedValuePath = StringTable.Get(9638);
                ComboBox_WebSet.DisplayMemberPath = StringTable.Get(6162);
                // Combo item Key 1 means the proxy is on and Key 0 means it is off;
                // Button_Submit_Click maps this back with SelectedIndex == 1.
                if (Setting.IsProxyOpen)
                {
                    ComboBox_WebSet.SelectedIndex = 1;
                }
                else
                {
                    ComboBox_WebSet.SelectedIndex = 0;
                }

                // 安全设置.
                var protocollist = new List<MMenuConfigItem>();
                protocollist.Add(new MMenuConfigItem() { Key = 0, Value = StringTable.Get(9648) });
                protocollist.Add(new MMenuConfigItem() { Key = 1, Value = StringTable.Get(9666) });
                protocollist.Add(new MMenuConfigItem() { Key = 2, Value = StringTable.Get(9676) });
                protocollist.Add(new MMenuConfigItem() { Key = 3, Value = StringTable.Get(9686) });
                ComboBox_SecurityProtocol.ItemsSource = protocollist;
                ComboBox_SecurityProtocol.SelectedValuePath = StringTable.Get(9638);
                ComboBox_SecurityProtocol.DisplayMemberPath = StringTable.Get(6162);
                // Selects the item whose Key equals the stored SecurityProtocolType; a stored
                // value outside 0 to 3 leaves no item selected.
                foreach (var item in protocollist)
                {
                    if (MyConvert.ToInt(item.Key) == Setting.SecurityProtocolType)
                    {
                        ComboBox_SecurityProtocol.SelectedItem = item;
                    }
                }

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(682), ex);
            }
        }
        #endregion

        #region 0 事件
        /// <summary>
        /// Turning auto-login on also turns remember-password on.
        /// </summary>
        private void CheckBox_AutoLogin_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                if (CheckBox_RememberPwd.IsChecked == false)
                {
                    CheckBox_RememberPwd.IsChecked = true;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(9696), ex);
            }
        }

        /// <summary>
        /// Unchecking remember-password while auto-login is on re-checks it, so that box cannot be
        /// cleared until auto-login is cleared.
        /// </summary>
        private void CheckBox_RememberPwd_Unchecked(object sender, RoutedEventArgs e)
        {
            try
            {
                if (CheckBox_AutoLogin.IsChecked == true)
                {
                    CheckBox_RememberPwd.IsChecked = true;
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(9752), ex);
            }
        }

        private void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Button_Submit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The setting is loaded again so the saved object starts from the current stored
                // values, and only the fields below are overwritten.
                Setting = LoginSettingManager.LoadAppSetting();
                if (Setting == null)
                {
                    Setting = new AppSetting();
                }

                Setting.IsAutoSystemStart = CheckBox_AutoComputerStart.IsChecked.Value;
                // The startup choice takes effect through StartupAppManager at once, before
                // SaveAppSetting runs.
                Manager.StartupAppManager.SetStartupState(Setting.IsAutoSystemStart);

                Setting.IsAutoLogin = CheckBox_AutoLogin.IsChecked.Value;
                Setting.IsRememberPWD = CheckBox_RememberPwd.IsChecked.Value;

                Setting.IsProxyOpen = ComboBox_WebSet.SelectedIndex == 1;

                var modP = ComboBox_SecurityProtocol.SelectedItem as MMenuConfigItem;
                // Stores the Key of the selected item, for example 2 for the third entry.
                Setting.SecurityProtocolType = MyConvert.ToInt(modP.Key);

                LoginSettingManager.SaveAppSetting(Setting);

                // Set only after SaveAppSetting returns; a throw anywhere above skips this step
                // and leaves the window open.
                IsSaved = true;
                this.Close();

            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(StringTable.Get(9816), ex);
            }
        }
        #endregion
        #endregion
    }
}
