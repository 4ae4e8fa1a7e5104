/*
 * Shows the shared popular-item collection in a list box, sets its own visibility from whether
 * that collection has items, and sends a click on the more-apps button to the mall web page. Init
 * binds the list to the same collection it watches for changes, so every change reaches both the
 * list and the visibility check. RefreshControl asks the data source to refresh itself. The timer
 * callback also goes through RefreshControl.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;

using Privonex.MainSDK.V2;
using MyEnums = Privonex.MainSDK.V2.MyEnums;
using Privonex.Platform.Client.Common.Config;
using Privonex.Platform.Client.Controls;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Interface;
using Privonex.Platform.Domain.Models.Page;

namespace Privonex.Platform.Client.Modules.HomePage {
    /// <summary>
    /// HomePage_Popular.xaml 的交互逻辑
    /// </summary>
    public partial class HomePage_PopularMod : UserControl, IModuleControl {

        /// <summary>
        /// Built in Init with TheTimerTick as its callback.
        /// </summary>
        private TimerActionHelper _timerAction = null;

        #region HomePage_PopularMod

        public HomePage_PopularMod() {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Init
        /// </summary>
        private void Init() {
            try {
                Button_MoreApp.Click += Button_MoreApp_Click;
                _timerAction = new TimerActionHelper(this.TheTimerTick);
                ((ObservableCollection<PopularItem>)DataSourceManager.Modules.Popular.DataSource).CollectionChanged += PopularMod_CollectionChanged;
                this.ListBox_Popular.ItemsSource = DataSourceManager.Modules.Popular.DataSource;
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("Init出错了", ex);
            }
        }

        /// <summary>
        /// TheTimerTick
        /// </summary>
        private void TheTimerTick() {
            // Uses the default arguments: asynchronous, no payload and not forced.
            this.RefreshControl();
        }

        /// <summary>
        /// PopularMod_CollectionChanged
        /// </summary>
        private void PopularMod_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            try {
                // Runs only when the collection changes. A collection that is already empty at
                // construction keeps the visibility set in the markup until the first change. Null
                // and zero items are handled the same way and collapse the module.
                if (DataSourceManager.Modules.Popular.DataSource == null || DataSourceManager.Modules.Popular.DataSource.Count == 0) {
                    this.Visibility = System.Windows.Visibility.Collapsed;
                }
                else {
                    this.Visibility = System.Windows.Visibility.Visible;
                }
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("ListBox_Popular_TargetUpdated出错了", ex);
            }
        }


        /// <summary>
        /// Button_MoreApp_Click
        /// </summary>
        private void Button_MoreApp_Click(object sender, RoutedEventArgs e) {
            // The click is recorded before navigation, so it is logged even if the page fails to
            // load.
            TrackManager.ClickV2(MyEnums.EModuleCodeV2.管家_推荐, (long)MyEnums.EPageCodeAdmiPop.AppModule, LogHelper.RANK_TO_C, "", true);
            PageRulesManager.ToLoadPageByAnyUrl(new MOpenWeb() { Url = UrlConfig.Mall });
        }

        #endregion

        #region RefreshControl

        /// <summary>
        /// RefreshControl
        /// </summary>
        public void RefreshControl(bool aAsyn = true, Object aObj = null, bool aForce = false) {
            try {
                // The arguments pass through unchanged. Exceptions are logged and swallowed, so
                // the timer callback never sees them.
                DataSourceManager.Modules.Popular.ToRefresh(aAsyn, aObj, aForce);
            }
            catch (Exception ex) {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("RefreshControl", ex);
            }

        }

        #endregion
    }
}
