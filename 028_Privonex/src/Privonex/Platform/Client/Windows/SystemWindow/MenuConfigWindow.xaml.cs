/*
 * Builds a settings page from two stores. Most values come from the AppSetting loaded through
 * LoginSettingManager, the ignore-add-account tip comes from SettingManager, and the
 * start-with-Windows state comes from StartupAppManager. Loaded_Init fills the checkboxes, radio
 * buttons and two combo boxes from those sources. Submit reloads AppSetting, copies every control
 * back onto it, applies the startup state, saves both stores and marks the window as submitted.
 * Two checkbox handlers keep remember-password checked whenever auto-login is checked, and three
 * buttons open program, log and user-data folders in the shell.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Privonex.Login.Manager;
using Privonex.Login.Model;
using Privonex.Platform.Client.CustomControls.Windows;
using System.Collections.Generic;
using Privonex.Platform.Domain.Models.Window;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Client.Common.Config;
using System.IO;
using System.Diagnostics;
using Pro.Common;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Manager.App;
using Logging;

namespace Privonex.Platform.Client.Windows.SystemWindow
{
    /// <summary>
    /// MenuConfigWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MenuConfigWindow : ProWindow
    {
        /// <summary>
        /// 系统设置
        /// </summary>
        private AppSetting _appSetting;

        /// <summary>
        /// 是否成功
        /// </summary>
        private bool _submitted;

        /// <summary>
        /// Both Loaded_Init and Button_Submit_Click replace this value with a freshly loaded copy
        /// before reading it.
        /// </summary>
        internal AppSetting GetAppSetting()
        {
            return _appSetting;
        }

        internal void SetAppSetting(AppSetting value)
        {
            _appSetting = value;
        }

        /// <summary>
        /// True only once Button_Submit_Click has saved everything; Cancel never sets it.
        /// </summary>
        internal bool GetSubmitted()
        {
            return _submitted;
        }

        internal void SetSubmitted(bool value)
        {
            _submitted = value;
        }

        public MenuConfigWindow()
        {
            InitializeComponent();
            Loaded_Init();
        }

        private void Loaded_Init()
        {
            try
            {
                #region 配置页面
                // Handlers are attached before any IsChecked assignment below, so loading the
                // settings already runs the auto-login and remember-password coupling.
                Button_Submit.Click += new RoutedEventHandler(Button_Submit_Click);
                Button_Cancel.Click += new RoutedEventHandler(Button_Cancel_Click);
                Button_OpenDBPath.Click += new RoutedEventHandler(Button_OpenDBPath_Click);
                Button_OpenLog.Click += new RoutedEventHandler(Button_OpenLog_Click);
                Button_OpenProgramPath.Click += new RoutedEventHandler(Button_OpenProgramPath_Click);
                CheckBox_RememberPwd.Unchecked += new RoutedEventHandler(CheckBox_RememberPwd_Unchecked);
                CheckBox_AutoLogin.Checked += new RoutedEventHandler(CheckBox_AutoLogin_Checked);

                // A null result from LoadAppSetting falls back to a default AppSetting so the
                // reads below have an object.
                SetAppSetting(LoginSettingManager.LoadAppSetting());
                if (GetAppSetting() == null)
                {
                    SetAppSetting(new AppSetting());
                }

                //开机启动
                CheckBox_AutoComputerStart.IsChecked = Manager.StartupAppManager.GetStartupState();

                //自动登录
                CheckBox_AutoLogin.IsChecked = GetAppSetting().IsAutoLogin;

                //记住密码
                CheckBox_RememberPwd.IsChecked = GetAppSetting().IsRememberPWD;

                //网页设置
                var list = new List<MMenuConfigItem>
                {
                    new MMenuConfigItem
                    {
                        // The list order matches the keys, so Key 0 and 1 equal the SelectedIndex
                        // values used for IsProxyOpen below.
                        Key = 0,
                        Value = "不使用代理"
                    },
                    new MMenuConfigItem
                    {
                        Key = 1,
                        Value = "使用系统代理"
                    }
                };

                ComboBox_WebSet.ItemsSource = list;
                ComboBox_WebSet.SelectedValuePath = "Key";
                ComboBox_WebSet.DisplayMemberPath = "Value";

                //关闭方式
                RadioButton_noExit.IsChecked = GetAppSetting().MinimizeValue;
                RadioButton_Exit.IsChecked = GetAppSetting().ExitValue;
                // Here the checkbox mirrors TipsValue directly, and Submit saves it the same way
                // without inverting.
                CheckBox_IsTips.IsChecked = GetAppSetting().TipsValue;

                //设置数据
                if (GetAppSetting().IsProxyOpen)
                {
                    // Submit maps index 1 back to IsProxyOpen true; for example IsProxyOpen false
                    // selects index 0, which saves as false again.
                    ComboBox_WebSet.SelectedIndex = 1;
                }
                else
                {
                    ComboBox_WebSet.SelectedIndex = 0;
                }

                //安全协议
                var list2 = new List<MMenuConfigItem>
                {
                    new MMenuConfigItem
                    {
                        // Keys 0 to 3 are the numbers stored in SecurityProtocolType, and the
                        // labels come from the enum descriptions.
                        Key = 0,
                        Value = ESecurityProtocolType.SystemDefault.GetDescription(),
                    },
                    new MMenuConfigItem
                    {
                        Key = 1,
                        Value = ESecurityProtocolType.Ssl3.GetDescription(),
                    },
                    new MMenuConfigItem
                    {
                        Key = 2,
                        Value = ESecurityProtocolType.Tls.GetDescription(),
                    },
                    new MMenuConfigItem
                    {
                        Key = 3,
                        Value = ESecurityProtocolType.Tls11.GetDescription(),
                    },
                };

                ComboBox_SecurityProtocol.ItemsSource = list2;
                ComboBox_SecurityProtocol.SelectedValuePath = "Key";
                ComboBox_SecurityProtocol.DisplayMemberPath = "Value";

                foreach (var item in list2)
                {
                    // Selects the item whose Key equals the stored value; a stored value outside 0
                    // to 3 leaves nothing selected.
                    if (item.Key.ToInt() == GetAppSetting().SecurityProtocolType)
                    {
                        ComboBox_SecurityProtocol.SelectedItem = item;
                    }
                }

                // DailyWord 0, 1 and 2 check the Boot, Day and Close buttons; any other value
                // leaves all three unchecked.
                switch (GetAppSetting().DailyWord)
                {
                    case 0:
                        RadioButton_Daily_Boot.IsChecked = true;
                        break;
                    case 1:
                        RadioButton_Daily_Day.IsChecked = true;
                        break;
                    case 2:
                        RadioButton_Daily_Close.IsChecked = true;
                        break;
                }

                //忽略添加账号提示
                var __IsIgnoreAddAccTip = SettingManager.LoadIgnoreAddAccTip(false);
                // Kept apart from AppSetting through SettingManager, and read as false when
                // nothing has been saved yet.
                if (__IsIgnoreAddAccTip)
                {
                    CheckBox_IgnoreAddAccTip.IsChecked = true;
                }
                else
                {
                    CheckBox_IgnoreAddAccTip.IsChecked = false;
                }
                #endregion
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("系统托盘设置控件", ex);
            }
        }

        /// <summary>
        /// Turning auto-login on forces remember-password on.
        /// </summary>
        private void CheckBox_AutoLogin_Checked(object o, RoutedEventArgs e)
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
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("自动登录?", ex);
            }
        }

        /// <summary>
        /// Remember-password cannot be cleared while auto-login is checked. For example, loading
        /// IsAutoLogin true and IsRememberPWD false first checks RememberPwd through the auto-login
        /// handler, then the false assignment unchecks it, and this handler checks it again, so the
        /// box ends checked.
        /// </summary>
        private void CheckBox_RememberPwd_Unchecked(object o, RoutedEventArgs e)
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
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("记住密码?", ex);
            }
        }

        private void Button_OpenProgramPath_Click(object o, RoutedEventArgs e)
        {
            // Each open-folder handler creates its directory when missing, so Process.Start is
            // given an existing folder to open in the shell.
            var __program = PathConfig.CurrentDomain.ProgramPath;
            if (!Directory.Exists(__program))
            {
                Directory.CreateDirectory(__program);
            }
            Process.Start(__program);
        }

        private void Button_OpenLog_Click(object o, RoutedEventArgs e)
        {
            var __log = PathConfig.CurrentDomain.ProgramLogPath;
            if (!Directory.Exists(__log))
            {
                Directory.CreateDirectory(__log);
            }
            Process.Start(__log);
        }

        private void Button_OpenDBPath_Click(object o, RoutedEventArgs e)
        {
            var __openPath = PathConfig.ParentDomain.UserData_UserIDPath;
            if (!Directory.Exists(__openPath))
            {
                Directory.CreateDirectory(__openPath);
            }
            Process.Start(__openPath);
        }

        private void Button_Cancel_Click(object o, RoutedEventArgs e)
        {
            // Closes without saving anything.
            this.Close();
        }

        private void Button_Submit_Click(object o, RoutedEventArgs e)
        {
            try
            {
                // Reloads the settings instead of reusing the copy read at open, so fields not on
                // this page come from the currently stored values.
                SetAppSetting(LoginSettingManager.LoadAppSetting());
                if (GetAppSetting() == null)
                {
                    SetAppSetting(new AppSetting());
                }
                GetAppSetting().IsAutoSystemStart = CheckBox_AutoComputerStart.IsChecked.Value;
                // The startup registration takes effect here, before SaveAppSetting; if a later
                // step throws, this change has already been applied.
                Manager.StartupAppManager.SetStartupState(GetAppSetting().IsAutoSystemStart);
                GetAppSetting().IsAutoLogin = CheckBox_AutoLogin.IsChecked.Value;
                GetAppSetting().IsRememberPWD = CheckBox_RememberPwd.IsChecked.Value;
                GetAppSetting().MinimizeValue = RadioButton_noExit.IsChecked.Value;
                GetAppSetting().ExitValue = RadioButton_Exit.IsChecked.Value;
                GetAppSetting().TipsValue = CheckBox_IsTips.IsChecked.Value;
                // Only index 1 means the system proxy is used.
                GetAppSetting().IsProxyOpen = ComboBox_WebSet.SelectedIndex == 1;

                // Boot is checked before Day; anything else, including none checked, saves 2.
                if (RadioButton_Daily_Boot.IsChecked == true)
                {
                    GetAppSetting().DailyWord = 0;
                }
                else if (RadioButton_Daily_Day.IsChecked == true)
                {
                    GetAppSetting().DailyWord = 1;
                }
                else
                {
                    GetAppSetting().DailyWord = 2;
                }

                //保存安全协议
                var __item = ComboBox_SecurityProtocol.SelectedItem as MMenuConfigItem;
                // The stored number is the selected item's Key, from 0 to 3.
                GetAppSetting().SecurityProtocolType = __item.Key.ToInt();
                LoginSettingManager.SaveAppSetting(GetAppSetting());

                //忽略添加账号提示
                if (CheckBox_IgnoreAddAccTip.IsChecked == true)
                {
                    SettingManager.SaveIgnoreAddAccTip(true);
                }
                else
                {
                    SettingManager.SaveIgnoreAddAccTip(false);
                }

                // Reached only after both saves succeed; an exception is logged and the window
                // stays open with _submitted unchanged.
                SetSubmitted(true);
                this.Close();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("托盘设置信息", ex);
            }
        }
    }
}
