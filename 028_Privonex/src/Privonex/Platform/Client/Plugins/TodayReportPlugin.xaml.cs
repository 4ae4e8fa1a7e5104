/*
 * Shows today's account report in a plugin control whose list is bound straight to the shared
 * DataSourceManager.Plugins.TodayReport.DataSource collection. The Refresh button restarts a
 * TimerActionHelper whose callback goes through RefreshControl to ask that data source to refresh.
 * This control does not redraw the list itself. When the data source raises
 * DataSourceRefreshEvent, it only stamps the current time via InvokeHelper. PluginType starts as
 * TodayReport and PluginIndex as zero; both are plain settable values.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Pro.Common;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Interface;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models;
using Privonex.Platform.Client.Manager;

namespace Privonex.Platform.Client.Plugins
{
    /// <summary>
    /// TodayReportPlugin.xaml 的交互逻辑
    /// </summary>
    public partial class TodayReportPlugin : UserControl, IPluginControl
    {
        #region DependencyProperty
        /// <summary>
        /// Registered in the static constructor with Collapsed as its default value.
        /// </summary>
        public static readonly DependencyProperty ButtonVisibilityProperty;

        public Visibility ButtonVisibility
        {
            get { return (Visibility)GetValue(ButtonVisibilityProperty); }
            set { SetValue(ButtonVisibilityProperty, value); }
        }

        #endregion

        #region IPluginControl
        private EPluginType _mePluginType;
        /// <summary>
        /// Stays 0 until a caller sets PluginIndex.
        /// </summary>
        private int _miPluginIndex;
        #endregion

        #region 私有变量
        private Pro.Common.ILogger _log = Pro.Common.SystemLogger.Instance;

        private TimerActionHelper _mication_MyCountRefresh;
        #endregion

        #region 默认构造
        static TodayReportPlugin()
        {
            //设置依赖属性
            ButtonVisibilityProperty = DependencyProperty.Register("ButtonVisibility", typeof(Visibility), typeof(TodayReportPlugin), new PropertyMetadata(Visibility.Collapsed));
        }

        public TodayReportPlugin()
        {
            // Set before InitializeComponent, so the type is fixed even if InitData fails.
            this._mePluginType = EPluginType.TodayReport;
            InitializeComponent();

            InitData();
        }

        private void InitData()
        {
            try
            {
                // All wiring shares one try block: if an early step throws, the later ones are
                // skipped. For example, a failed binding leaves the refresh event unsubscribed.
                // The error is then logged with LOGERROR_001.
                Button_Refresh.Click += Button_Refresh_Click;

                _mication_MyCountRefresh = new TimerActionHelper(this.Refresh_MyCount);
                // The list shows the data source's own collection instance, so changes made there
                // appear without any code in this class.
                this.ListBox_AccountReport.ItemsSource = DataSourceManager.Plugins.TodayReport.DataSource;
                DataSourceManager.Plugins.TodayReport.DataSourceRefreshEvent += DataSourceManager_Plugins_TodayReport_DataSourceRefreshEvent;
            }
            catch (Exception ex)
            {
                _log.Error(Pro.Common.AlertMessage.LOGERROR_001, ex);
            }
        }

        /// <summary>
        /// 刷新账户数据
        /// </summary>
        private void Refresh_MyCount()
        {
            this.RefreshControl(true, null);
        }
        #endregion

        #region 刷新数据源
        /// <summary>
        /// 数据源刷新事件
        /// </summary>
        void DataSourceManager_Plugins_TodayReport_DataSourceRefreshEvent()
        {
            // The handler touches only the update-time text; list contents come through the
            // ItemsSource binding.
            InvokeHelper.Invoke(this, new Action(this._DisPlay_UpdateTime), "updatetimeDisplay");
        }

        private void _DisPlay_UpdateTime()
        {
            // Uses the local clock at display time, formatted as two-digit month and day plus
            // 24-hour hour and minute, with no year or seconds.
            this.TextBlock_UpdateTime.Text = System.DateTime.Now.ToString("MM-dd HH:mm");
        }
        #endregion

        #region Button_Refresh Action
        /// <summary>
        /// 刷新按钮 Click
        /// </summary>
        void Button_Refresh_Click(object sender, RoutedEventArgs e)
        {
            // The click goes through the timer helper's ReStart rather than calling RefreshControl
            // directly.
            this._mication_MyCountRefresh.ReStart();
        }

        #endregion

        #region IPluginControl
        public EPluginType PluginType
        {
            get
            {
                return _mePluginType;
            }
            set
            {
                _mePluginType = value;
            }
        }

        public int PluginIndex
        {
            get
            {
                return _miPluginIndex;
            }
            set
            {
                _miPluginIndex = value;
            }
        }

        /// <summary>
        /// Unlike the bid module, this only asks the data source to refresh. Any visible change
        /// relies on the binding and DataSourceRefreshEvent. Exceptions are logged with
        /// LOGERROR_003 and swallowed.
        /// </summary>
        public void RefreshControl(bool aAsyn = true, object aObj = null, bool aForce = false)
        {
            try
            {
                DataSourceManager.Plugins.TodayReport.ToRefresh(aAsyn, aObj, aForce);
            }
            catch (Exception ex)
            {
                _log.Error(Pro.Common.AlertMessage.LOGERROR_003, ex);
            }
        }
        #endregion
    }
}
