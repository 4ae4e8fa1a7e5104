/*
 * Runs a popup window for application settings: the constructor loads the stored settings into its
 * controls, and Submit copies the controls back, writes them to storage and to the app-wide copy,
 * and then closes the window. The start-with-Windows option is not read from the stored settings.
 * It is inferred from whether a shortcut exists in the user's Startup folder, and AutoStart
 * creates or deletes that shortcut, so the checkbox always reflects the file system. Cancel closes
 * the window without saving. The three remaining buttons open the program, log and user database
 * folders.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using Privonex.Compete.Client.ExControls.Windows;
using Privonex.Compete.Common;
using Privonex.Compete.Manager;
using Logging;
using SystemCofig = Privonex.Compete.Common.AppSystemCofig;
namespace Privonex.Compete.Client.Views.Component
{
    /// <summary>
    /// SystemSetOption.xaml 的交互逻辑
    /// </summary>
    public partial class SystemSetOption : PopupWindow
    {
        /// <summary>
        /// Holds the settings read in the constructor; Submit reloads it before changing any field,
        /// so values this window doesn't edit are kept as they are in storage.
        /// </summary>
        AppCompeteSettingItem objAppCompeteSetting = new AppCompeteSettingItem();
        public SystemSetOption()
        {
            InitializeComponent();
            try
            {
                // If anything in this block throws, the catch only logs it, and the window still
                // opens with whichever controls and button handlers were set before the failure.
                objAppCompeteSetting = SystemCofig.GetAppSetting();
                // The checkbox shows whether the Startup shortcut exists, not the stored
                // IsAutoSystemStart value.
                CheckBox_AutoComputerStart.IsChecked = IsAutoStart();
                CheckBox_AutoLogin.IsChecked = objAppCompeteSetting.IsAutoLogin;
                CheckBox_AutoBid.IsChecked = objAppCompeteSetting.IsAutoBidding;
                RadioButton_noExit.IsChecked = objAppCompeteSetting.MinimizeValue;
                RadioButton_Exit.IsChecked = objAppCompeteSetting.ExitValue;
                CheckBox_IsTips.IsChecked = objAppCompeteSetting.TipsValue;
                List<KeyValue> configList = new List<KeyValue>();
                configList.Add(new KeyValue() { Key = 0, Value = "未启用代理" });
                configList.Add(new KeyValue() { Key = 1, Value = "使用代理" });
                ComboBox_WebSet.ItemsSource = configList;
                ComboBox_WebSet.SelectedValuePath = "Key";
                ComboBox_WebSet.DisplayMemberPath = "Value";
                // Index 1 means the proxy is on and index 0 means off; Submit maps it back the
                // same way, so the order of configList must stay in step with both places.
                if (objAppCompeteSetting.IsProxyOpen)
                {
                    ComboBox_WebSet.SelectedIndex = 1;
                }
                else
                {
                    ComboBox_WebSet.SelectedIndex = 0;
                }
                Button_Submit.Click += Button_Submit_Click;
                Button_Cancel.Click += Button_Cancel_Click;
                Button_OpenDBPath.Click += Button_OpenDBPath_Click;
                Button_OpenLog.Click += Button_OpenLog_Click;
                Button_OpenProgramPath.Click += Button_OpenProgramPath_Click;
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("实例化失败:SystemSetOption", ex);
            }
        }

        private void Button_OpenProgramPath_Click(object sender, RoutedEventArgs e)
        {
            OpenFileHelper.OpenFilePath(OpenFileHelper.ProgramPath);
        }

        private void Button_OpenLog_Click(object sender, RoutedEventArgs e)
        {
            OpenFileHelper.OpenFilePath(OpenFileHelper.ProgramLogPath);
        }

        private void Button_OpenDBPath_Click(object sender, RoutedEventArgs e)
        {
            OpenFileHelper.OpenFilePath(OpenFileHelper.CurrentUserDBPath);
        }

        private void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        private void Button_Submit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // IsChecked.Value throws if a control's IsChecked is null; the catch then logs it,
                // leaves the window open and saves nothing, although steps already run (such as
                // AutoStart) stay in effect.
                objAppCompeteSetting = SystemCofig.GetAppSetting();
                objAppCompeteSetting.IsAutoSystemStart = CheckBox_AutoComputerStart.IsChecked.Value;
                // AutoStart logs and swallows its own errors, so a failed shortcut change still
                // lets the rest of the settings save.
                AutoStart(objAppCompeteSetting.IsAutoSystemStart);//设置开机启动
                objAppCompeteSetting.IsAutoLogin = CheckBox_AutoLogin.IsChecked.Value;
                objAppCompeteSetting.IsAutoBidding = CheckBox_AutoBid.IsChecked.Value;
                objAppCompeteSetting.MinimizeValue = RadioButton_noExit.IsChecked.Value;
                objAppCompeteSetting.ExitValue = RadioButton_Exit.IsChecked.Value;
                objAppCompeteSetting.TipsValue = CheckBox_IsTips.IsChecked.Value;
                objAppCompeteSetting.IsProxyOpen = this.ComboBox_WebSet.SelectedIndex == 1 ? true : false;
                // Writes the settings to storage first and then updates the in-memory copy used by
                // the rest of the app.
                SystemCofig.SetAppSetting(objAppCompeteSetting);
                AppGlobal.SetAppSetting(objAppCompeteSetting);
                this.Close();
                Pro.Compete.Client.Common.TrackCompeteManager.ClickV2Async(Pro.Compete.Client.Common.ECompeteModuleCodeV2.软件, 5001000, "设置按钮");
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("保存配置失败", ex);
            }
        }
        /// <summary>
        /// 开机启动
        /// </summary>
        /// <param name="auto"></param>
        private void AutoStart(bool auto)
        {
            try
            {
                if (auto)
                {
                    // The shortcut file name here must match the one in the else branch and in
                    // IsAutoStart, or the checkbox and deletion will not find the file this
                    // creates.
                    string linkPath = Environment.GetFolderPath(Environment.SpecialFolder.Startup) + "\\" + "Jwsem竞价通.lnk";//快捷方式的路径和名称,注意，下面快捷方式的名称要和这里一样才能生成快捷方式
                    Pro.Common.Helper.FileHelper.ShortCutHelper shortCut = new Pro.Common.Helper.FileHelper.ShortCutHelper();
                    // The shortcut targets the running executable and starts in the application's
                    // base directory.
                    shortCut.Path = System.Windows.Forms.Application.ExecutablePath.ToString();//被创建快捷方式的文件名
                    shortCut.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
                    shortCut.Arguments = "";
                    shortCut.Description = this.Title;
                    shortCut.Save(linkPath);//保存到开机启动位置
                }
                else
                {
                    string linkPath = Environment.GetFolderPath(Environment.SpecialFolder.Startup) + "\\" + "Jwsem竞价通.lnk";//快捷方式的路径和名称,注意，下面快捷方式的名称要和这里一样才能生成快捷方式
                    // Only deletes when the file is there, so turning auto-start off twice is
                    // harmless.
                    if (File.Exists(linkPath))
                    {
                        File.Delete(linkPath);
                    }
                }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("设置开机启动失败", ex);
            }
        }
        /// <summary>
        /// 是否开机启动
        /// </summary>
        /// <returns></returns>
        private bool IsAutoStart()
        {
            // Checks only that the file exists, not what it points to.
            return File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Startup) + "\\" + "Jwsem竞价通.lnk");
        }
    }
}
