/*
 * Shows the stored choice of what closing the main window should do, and lets the user change it.
 * The constructor loads an AppSetting through LoginSettingManager and copies it into two radio
 * buttons and a tips checkbox. Submit writes the controls back onto the same object, saves it, and
 * reports the outcome through ReturnResult and ReturnData before closing. Cancel closes without
 * setting either property.
 */
using System;
using System.Windows;
using Privonex.Login.Manager;
using Privonex.Login.Model;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Domain.Enums;
using Logging;

namespace Privonex.Platform.Client.Windows.SystemWindow
{
    /// <summary>
    /// CloseConfigWindow.xaml 的交互逻辑
    /// </summary>
    public partial class CloseConfigWindow : ProWindow
    {
        /// <summary>
        /// Loaded once in Loaded_Init and reused by Submit, so any fields this window does not show
        /// are saved back unchanged.
        /// </summary>
        private AppSetting _appSetting;

        /// <summary>
        /// 返回结果
        /// </summary>
        public bool ReturnResult { get; set; }

        /// <summary>
        /// Set only by Submit: DirectEixt when the Exit radio button was chosen, otherwise
        /// Minimize.
        /// </summary>
        public ESoftCloseMode ReturnData { get; set; }

        public CloseConfigWindow()
        {
            InitializeComponent();
            Loaded_Init();
        }

        private void Loaded_Init()
        {
            try
            {
                this._appSetting = LoginSettingManager.LoadAppSetting();
                RadioButton_NoExit.IsChecked = this._appSetting.MinimizeValue;
                RadioButton_Exit.IsChecked = this._appSetting.ExitValue;
                // The checkbox shows the inverse of TipsValue, so checked means TipsValue is
                // false; Submit inverts it back the same way.
                CheckBox_IsTips.IsChecked = !this._appSetting.TipsValue;

                //事件
                Button_Submit.Click += new RoutedEventHandler(Button_Submit_Click);
                Button_Cancel.Click += new RoutedEventHandler(Button_Cancel_Click);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("系统托盘设置控件", ex);
            }
        }

        void Button_Cancel_Click(object o, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("", ex);
            }
        }

        private void Button_Submit_Click(object o, RoutedEventArgs e)
        {
            try
            {
                this._appSetting.TipsValue = !CheckBox_IsTips.IsChecked.Value;
                this._appSetting.ExitValue = RadioButton_Exit.IsChecked.Value;
                this._appSetting.MinimizeValue = RadioButton_NoExit.IsChecked.Value;
                LoginSettingManager.SaveAppSetting(this._appSetting);
                ReturnResult = true;
                // ExitValue alone picks the returned mode, and MinimizeValue is saved but not
                // consulted here.
                if (this._appSetting.ExitValue)
                {
                    ReturnData = ESoftCloseMode.DirectEixt;
                }
                else
                {
                    ReturnData = ESoftCloseMode.Minimize;
                }
                this.Close();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("关闭设置事件", ex);
            }
        }
    }
}
