/*
 * Shows the shared bid app list as a wrap panel of item controls for one new page. RefreshControl
 * asks DataSourceManager.Modules.BidApp to refresh, then UpdateDataSource hands _DisPlayBidApp to
 * InvokeHelper, and that method rebuilds the panel from the same static data source. Each built
 * NewPageAppItem gets this page's unique string, which the constructor stores before anything else
 * runs.
 */
using Privonex.Platform.Client.CustomControls.ScrollViewControl;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Interface;
using Privonex.Platform.Domain.Models;
using Privonex.Platform.Domain.Models.Modules;
using Privonex.Platform.Domain.Models.Controls;
using Pro.Common;
using Privonex.Platform.Client.Manager;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Privonex.Platform.Client.Modules.NewPage
{
    /// <summary>
    /// NewPage_BidMod.xaml 的交互逻辑
    /// </summary>
    public partial class NewPage_BidMod : UserControl, IModuleControl
    {
        private Pro.Common.ILogger _log = Pro.Common.SystemLogger.Instance;

        //数据源
        private TimerActionHelper _mication_DataRefresh;
        /// <summary>
        /// Passed unchanged to every NewPageAppItem this control builds; it is set only in the
        /// constructor.
        /// </summary>
        private string _mStr_NewPageUnique;

        #region 构造
        public NewPage_BidMod(string aNewPageUnique)
        {
            // Stored before InitializeComponent and InitData so the value is already in place for
            // any later item build.
            this._mStr_NewPageUnique = aNewPageUnique;
            InitializeComponent();
            this.InitData();
        }

        private void InitData()
        {
            try
            {
                // The helper wraps Refresh_DataSource; a failure here is logged with LOGERROR_001
                // and swallowed, so the constructor still completes.
                this._mication_DataRefresh = new TimerActionHelper(this.Refresh_DataSource);
            }
            catch (Exception ex)
            {
                _log.Error(Pro.Common.AlertMessage.LOGERROR_001, ex);
            }
        }

        /// <summary>
        /// Always asks for an asynchronous, unforced refresh with no argument.
        /// </summary>
        private void Refresh_DataSource()
        {
            this.RefreshControl(true, null);
        }
        #endregion

        public void UpdateDataSource()
        {
            InvokeHelper.Invoke(this, new Action(this._DisPlayBidApp), "BidApp_DisplayDataSource");
        }

        /// <summary>
        /// Data source refresh comes first, then the redraw; if ToRefresh throws, the redraw is
        /// skipped and the error is logged with LOGERROR_003.
        /// </summary>
        public void RefreshControl(bool aAsyn = true, object aObj = null, bool aForce = false)
        {
            try
            {
                #region 更新出价
                DataSourceManager.Modules.BidApp.ToRefresh(aAsyn, aObj, aForce);
                this.UpdateDataSource();
                #endregion
            }
            catch (Exception ex)
            {
                _log.Error(Pro.Common.AlertMessage.LOGERROR_003, ex);
            }
        }

        /// <summary>
        /// 展示 BidAPP
        /// </summary>
        private void _DisPlayBidApp()
        {
            // A null or empty source still clears the panel, so items from an earlier list do not
            // stay on screen.
            if (Privonex.Platform.Client.Manager.DataSourceManager.Modules.BidApp.DataSource == null || Privonex.Platform.Client.Manager.DataSourceManager.Modules.BidApp.DataSource.Count == 0)
            {
                //clear all items
                this.MyWrapPanel.Children.Clear();
                return;
            }

            //refresh
            this.MyWrapPanel.Children.Clear();
            // The panel is rebuilt from scratch in enumeration order; with three items in the
            // source, the three old children are dropped and three new controls are added.
            foreach (MNewPageAppItem _item in Privonex.Platform.Client.Manager.DataSourceManager.Modules.BidApp.DataSource)
            {
                Privonex.Platform.Client.Controls.NewPageAppItem uc = new Controls.NewPageAppItem(this._mStr_NewPageUnique, _item);
                this.MyWrapPanel.Children.Add(uc);
            }
        }
    }
}
