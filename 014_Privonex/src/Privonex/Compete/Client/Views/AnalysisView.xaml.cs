/*
 * Hosts an analysis log control in a tab and connects two session callbacks to it. A tick passes a
 * long id so the log tries to select the first child of the matching tree entry. A closed session
 * makes the log add a group. Exceptions from either callback are logged here and do not reach the
 * session manager.
 */
using Privonex.Compete.Client.Views.Analysis;
using Pro.Common;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Privonex.Compete.Client.Views
{
    /// <summary>
    /// AnalysisView.xaml 的交互逻辑
    /// </summary>
    public partial class AnalysisView : UserControl
    {
        private Analysis.AnalysisLog analysisLog;

        public AnalysisView()
        {
            InitializeComponent();

            // Plain assignment replaces whatever handler was set on the shared session manager
            // before, so the most recently built view gets these callbacks.
            ClientSession.SessionManager.OnTick = QRGetFineData_PyVoidAsync;
            ClientSession.SessionManager.OnSessionClosed = RefreshNodes;
                     
            analysisLog = new Analysis.AnalysisLog();
            Tabitem_log.Children.Add(analysisLog);
        }

        private void RefreshNodes()
        {
            try
            {
                analysisLog?.AddGroup();
            }
            catch (Exception ex)
            {
                Logging.LogContext.GetDefaultParent().Print.Error("hPmKvN8RTj", ex);
            }
        }

        private void QRGetFineData_PyVoidAsync(long uuid)
        {
            try
            {
                analysisLog?.TrySelectedTreeViewFirstChild(uuid);
            }
            catch (Exception ex)
            {
                Logging.LogContext.GetDefaultParent().Print.Error("hPmKvN8RTj", ex);
            }
        }

        /// <summary>
        /// 刷新资源
        /// </summary>
        public void RefreshPermissions()
        {
            analysisLog?.RefreshPermissions();
        }
    }
}
