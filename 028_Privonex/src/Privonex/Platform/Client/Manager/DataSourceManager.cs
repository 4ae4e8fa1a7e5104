/*
 * Holds the client's static data sources and refreshes them as one set. The top-level ToRefresh
 * passes its async, object and force flags to the Modules group and then to the Plugins group.
 * Each group calls ToRefresh on its own sources in a fixed order. Exceptions are caught and logged
 * inside each group and again at the top level. A shared flag makes FirstRefreshed fire only on
 * the first call that gets past both groups.
 */
using System;
using System.Collections.Generic;
using Privonex.Platform.Client.Controls;
using Privonex.Platform.Domain.Models.Controls;
using Privonex.Platform.Domain.Models.Modules;
using Privonex.Platform.Domain.Models.Plugins;
using Privonex.Platform.Domain.Interface;

namespace Privonex.Platform.Client.Manager
{
    public class DataSourceManager
    {
        /// <summary>
        /// Modules is always refreshed before Plugins. Each group swallows its own exceptions, so a
        /// failure in Modules does not stop Plugins from refreshing.
        /// </summary>
        public static void ToRefresh(bool aAsyn = true, object aObj = null, bool aForce = false)
        {
            try
            {
                Modules.ToRefresh(aAsyn, aObj, aForce);
                Plugins.ToRefresh(aAsyn, aObj, aForce);
                // 首次刷新后账户列表已取回
                if (System.Threading.Interlocked.Exchange(ref _refreshed, 1) == 0)
                {
                    // The event is raised on the calling thread. If a handler throws, the catch
                    // below logs the exception, and _refreshed stays 1, so the event is never
                    // raised again.
                    FirstRefreshed?.Invoke();
                }
            }
            catch (Exception ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("数据源刷新", ex); }
        }

        /// <summary>
        /// Starts at 0 and becomes 1 on the first completed call. Interlocked.Exchange returns the
        /// old value, so only one caller ever sees 0.
        /// </summary>
        private static int _refreshed;

        /// <summary>
        /// 首次刷新完成（账户列表已取回）时触发一次
        /// </summary>
        public static event Action FirstRefreshed;

        public class Modules
        {
            /// <summary>
            /// Account is the only multi-key source here; it is built with a list of two keys
            /// instead of one.
            /// </summary>
            public static DataSourceListMulit<MAccountItem> Account = new DataSourceListMulit<MAccountItem>(DataRefreshFactory.Modules.Refresh_Account, new List<String> { "DATA_REFRESH_ACCOUNT", "DATA_REFRESH_AUTHORITY" }, 100);

            public static DataSourceList<IPluginControl> Plugin = new DataSourceList<IPluginControl>(DataRefreshFactory.Modules.Refresh_Plugin, 100);

            public static DataSourceList<PopularItem> Popular = new DataSourceList<PopularItem>(DataRefreshFactory.Modules.Refresh_Popular, 100);

            public static DataSourceList<MRecentlyItem> Recently = new DataSourceList<MRecentlyItem>(DataRefreshFactory.Modules.Refresh_Recently, 100);

            public static DataSourceList<RecommendAppItem> Recommend = new DataSourceList<RecommendAppItem>(DataRefreshFactory.Modules.Refresh_Recommend, 100);

            public static DataSourceList<MNewPageAppItem> BidApp = new DataSourceList<MNewPageAppItem>(DataRefreshFactory.Modules.Refresh_BidApp, 100);

            public static DataSourceList<MNewPageAppItem> ReportApp = new DataSourceList<MNewPageAppItem>(DataRefreshFactory.Modules.Refresh_ReportApp, 100);

            public static void ToRefresh(bool aAsyn = true, object aObj = null, bool aForce = false)
            {
                try
                {
                    // All seven calls share one try block. An exception from one source skips
                    // every source after it in this group.
                    Account.ToRefresh(aAsyn, aObj, aForce);

                    Plugin.ToRefresh(aAsyn, aObj, aForce);

                    Recently.ToRefresh(aAsyn, aObj, aForce);

                    Recommend.ToRefresh(aAsyn, aObj, aForce);

                    Popular.ToRefresh(aAsyn, aObj, aForce);

                    BidApp.ToRefresh(aAsyn, aObj, aForce);

                    ReportApp.ToRefresh(aAsyn, aObj, aForce);
                }
                catch (Exception ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("数据源刷新", ex); }
            }
        }

        public class Plugins
        {
            public static DataSourceList<MTodayReportItem> TodayReport = new DataSourceList<MTodayReportItem>(DataRefreshFactory.Plugins.Refresh_TodayReport, 100);

            /// <summary>
            /// TotalReport holds a single item rather than a list.
            /// </summary>
            public static DataSourceItem<MTotalReportItem> TotalReport = new DataSourceItem<MTotalReportItem>(DataRefreshFactory.Plugins.Refresh_TotalReport, 100);

            public static void ToRefresh(bool aAsyn = true, object aObj = null, bool aForce = false)
            {
                try
                {
                    // If TodayReport throws, TotalReport is skipped for this call and the error is
                    // logged.
                    TodayReport.ToRefresh(aAsyn, aObj, aForce);

                    TotalReport.ToRefresh(aAsyn, aObj, aForce);
                }
                catch (Exception ex) { Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("数据源刷新", ex); }
            }
        }
    }
}
