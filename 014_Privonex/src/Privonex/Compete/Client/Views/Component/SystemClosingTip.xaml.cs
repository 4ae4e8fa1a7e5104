/*
 * Dialog that asks how the application should behave when it closes: minimize or exit, and whether
 * this tip shows again. The checkboxes start from the global AppSetting. Sure writes the changed
 * settings to the stored configuration and then to the global copy, and sets DialogResult to true.
 * Cancel sets it to false.
 */
using Logging;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Privonex.Compete.Client.Views.Component
{
    /// <summary>
    /// SystemClosingTip.xaml 的交互逻辑
    /// </summary>
    public partial class SystemClosingTip : Privonex.Compete.Client.ExControls.Windows.PopupWindow
    {

        public SystemClosingTip()
        {
            InitializeComponent();

            this.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;

            noExit.IsChecked = Privonex.Compete.Common.AppGlobal.AppSetting.MinimizeValue;
            Exit.IsChecked = Privonex.Compete.Common.AppGlobal.AppSetting.ExitValue;
            IsTips.IsChecked = Privonex.Compete.Common.AppGlobal.AppSetting.TipsValue;
            Sure.Click += (a,b) => {
                try
                {
                    var setting = Privonex.Compete.Common.AppSystemCofig.GetAppSetting();
                    // Saved inverted, so a checked IsTips box stores TipsValue as false.
                    setting.TipsValue = !IsTips.IsChecked.Value;
                    setting.ExitValue = Exit.IsChecked.Value;
                    setting.MinimizeValue = noExit.IsChecked.Value;
                    Privonex.Compete.Common.AppSystemCofig.SetAppSetting(setting);
                    Privonex.Compete.Common.AppGlobal.SetAppSetting(setting);
                    // A true DialogResult closes the modal dialog; if saving throws, the window
                    // stays open and the error is logged.
                    DialogResult = true;
                }
                catch(Exception ex)
                {
                    LogContext.GetDefaultParent().Print.Error("系统退出设置时出错", ex);
                }
            };
            Cancel.Click += (a,b) => { DialogResult = false; };
        }
       
    }
}
