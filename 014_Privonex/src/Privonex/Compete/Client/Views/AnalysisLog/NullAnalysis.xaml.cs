/*
 * Shows a caption and a button, both labelled from constructor arguments. Clicking the button
 * records a tracking click, then runs the callback given by the creator. Any exception is logged
 * rather than allowed to escape the handler.
 */
using Logging;
using Pro.Compete.Client.Common;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Privonex.Compete.Client.Views.AnalysisLog
{
    /// <summary>
    /// NullAnalysis.xaml 的交互逻辑
    /// </summary>
    public partial class NullAnalysis : UserControl
    {
        Action _goInterface;
        public NullAnalysis(string ades, string btndes, Action aGoInterFace)
        {

            this.InitializeComponent();
            this.TextBlock_des.Text = ades;
            this.Btn_go.Content = btndes;
            _goInterface = aGoInterFace;

        }

        private void Btn_go_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                TrackCompeteManager.ClickV2Async(ECompeteModuleCodeV2.分析日志, 1001000, "创建分析", "");

                // A null callback is skipped, so the control can be built without an action and
                // clicking then only records the click.
                _goInterface?.Invoke();
            }
            catch (Exception err)
            {
                LogContext.GetDefaultParent().Print.Error("交互动作", err);
            }
        }
    }
}
