/*
 * Fills a wrap panel with one NewPageAppItem per entry in the report-app data source, and tags
 * each item with the page key given to the constructor. RefreshControl asks the data source to
 * refresh and then rebuilds the panel. The rebuild goes through InvokeHelper.Invoke with this
 * control and a label. The timer callback calls RefreshControl with its default arguments.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using Privonex.MainSDK.V2;

using Privonex.Login;

using Privonex.Platform.Client.Common.Config;
using Privonex.Platform.Client.Manager;

using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Interface;
using Privonex.Platform.Domain.Models;

using Privonex.Platform.Domain.Models.Controls;

using Privonex.Platform.Client.Controls;

using Privonex.Platform.Domain.Models.Page;



namespace Privonex.Platform.Client.Modules.NewPage {
    /// <summary>
    /// NewPage_Report.xaml 的交互逻辑
    /// </summary>
    public partial class NewPage_ReportMod : UserControl, IModuleControl {

        /// <summary>
        /// Set once by the constructor and handed to every item the rebuild creates.
        /// </summary>
        private string _newPageUnique;

        private TimerActionHelper _timerAction = null;

        #region NewPage_ReportMod

        /// <summary>
        /// Stores the key before InitializeComponent and Init, so it is set before any rebuild can
        /// use it.
        /// </summary>
        public NewPage_ReportMod(string aNewPageUnique) {
            this._newPageUnique = aNewPageUnique;
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Init
        /// </summary>
        private void Init() {
            try {
                _timerAction = new TimerActionHelper(this.TheTimerTick);
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("Init出错了", ex);
            }
        }

        /// <summary>
        /// TheTimerTick
        /// </summary>
        private void TheTimerTick() {
            this.RefreshControl();
        }

        #endregion

        #region

        public void UpdateDataSource() {
            InvokeHelper.Invoke(this, this.__UpdateDataSource, "NewPage_ReportApp.UpdateDataSource");
        }

        /// <summary>
        /// UpdateDataSource
        /// </summary>
        private void __UpdateDataSource() {
            // A null or empty source clears the panel and returns, so tiles from an earlier
            // rebuild do not stay on screen.
            if (DataSourceManager.Modules.ReportApp.DataSource == null || DataSourceManager.Modules.ReportApp.DataSource.Count == 0) {
                this.MyWrapPanel.Children.Clear();
                return;
            }

            // Each rebuild starts from an empty panel, so the tiles match the source one to one.
            // For example, three entries give exactly three tiles, never added to old ones.
            this.MyWrapPanel.Children.Clear();
            foreach (var item in DataSourceManager.Modules.ReportApp.DataSource) {
                NewPageAppItem aNewPageAppItem = new NewPageAppItem(_newPageUnique, item);
                this.MyWrapPanel.Children.Add(aNewPageAppItem);
            }
        }

        #endregion

        #region RefreshControl

        /// <summary>
        /// RefreshControl
        /// </summary>
        public void RefreshControl(bool aAsyn = true, Object aObj = null, bool aForce = false) {
            try {
                DataSourceManager.Modules.ReportApp.ToRefresh(aAsyn, aObj, aForce);
                // The rebuild reads whatever the data source holds once ToRefresh returns.
                // Failures in either step are logged here and not rethrown.
                this.UpdateDataSource();
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("RefreshControl", ex);
            }

        }

        #endregion

    }
}
