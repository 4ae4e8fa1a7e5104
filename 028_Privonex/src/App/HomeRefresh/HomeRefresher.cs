/*
 * Refreshes the data lists and page controls behind the home, plugin and report pages. The outer
 * HomeRefresher methods choose groups of work and pass reload, argument and force unchanged to
 * DataSources, which calls ToRefresh on its static MDataSourceList fields; RefreshPageControls
 * then hands off to PluginsRefresher and DashboardRefresher. Plugin work runs only while
 * ControlManager.HomePage_PluginsMod is non-null, dashboard work only while
 * ControlManager.ReportPage is non-null. Each method catches and logs its own exceptions, so a
 * failure in one group does not stop the groups called after it.
 */
using System;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Domain.Models.DataSource;
using Pro.Common;
using Pro.Common.Ext;

namespace App.HomeRefresh
{
    class HomeRefresher
    {
        /// <summary>
        /// Refreshes only the five common lists; recommend items, plugin and dashboard lists and
        /// the page controls are left as they are.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RefreshCore(bool reload = true, object argument = null, bool force = false)
        {
            try
            {
                HomeRefresher.DataSources.RefreshCommonSources(reload, argument, force);
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object)MessageTable.EwJbqNef77(37632), ex);
            }
        }

        /// <summary>
        /// Runs common sources, recommend items and page controls in that order. It does not call
        /// RefreshPluginSources, so PluginControls and DashboardControls are refreshed through
        /// RefreshPluginsAndDashboards instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RefreshAll(bool reload = true, object argument = null, bool force = false)
        {
            try
            {
                // Each inner call catches its own exceptions, so an error in the common sources
                // still lets recommend items and page controls refresh.
                HomeRefresher.DataSources.RefreshCommonSources(reload, argument, force);
                HomeRefresher.DataSources.RefreshRecommendItems(reload, argument, force);
                HomeRefresher.DataSources.RefreshPageControls(reload, argument, force);
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object)MessageTable.EwJbqNef77(37660), ex);
            }
        }

        /// <summary>
        /// Refreshes RecommendItems and then the plugin and dashboard lists, leaving the common
        /// lists and page controls untouched.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RefreshPluginsAndDashboards(bool reload = true, object argument = null, bool force = false)
        {
            try
            {
                HomeRefresher.DataSources.RefreshRecommendItems(reload, argument, force);
                HomeRefresher.DataSources.RefreshPluginSources(reload, argument, force);
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object)MessageTable.EwJbqNef77(37698), ex);
            }
        }

        /// <summary>
        /// Holds the lists shared by all refresh paths. The static constructor assigns all eight
        /// fields before any member of this class is first used, so the refresh methods call them
        /// without null checks.
        /// </summary>
        internal class DataSources
        {
            internal static Privonex.Platform.Domain.Models.DataSource.MDataSourceList<Privonex.Platform.Domain.Models.Controls.MAccModItem>
                AccModItems;
            internal static Privonex.Platform.Domain.Models.DataSource.MDataSourceList<Privonex.Platform.Client.Controls.
                AppFavoriteItem> Favorite;

            internal static Privonex.Platform.Domain.Models.DataSource.MDataSourceList<Privonex.Platform.Domain.Models.
                Controls.MRecentlyItem> RecentlyItems;
            internal static
                Privonex.Platform.Domain.Models.DataSource.MDataSourceList<Privonex.Platform.Client.Controls.
                    RecommendAppItem> RecommendItems;
            internal static Privonex.Platform.Domain.Models.DataSource.
                MDataSourceList<Privonex.Platform.Domain.Interface.IPluginControl> PluginControls;
            internal static Privonex.Platform.Domain.Models.DataSource.
                MDataSourceList<Privonex.Platform.Domain.Interface.IDashboardControl> DashboardControls;
            internal static Privonex.Platform.Domain.Models.DataSource.
                MDataSourceList<Privonex.MainSDK.V2.MyModels.Mobj.ResAppGuess> GuessApps;
            internal static Privonex.Platform.Domain.Models.DataSource.
                MDataSourceList<Privonex.MainSDK.V2.MyModels.Mobj.ResAppRecommend> RecommendApps;

            /// <summary>
            /// The five lists refresh in a fixed order inside one try, so an exception stops the
            /// rest of this group: a failure in Favorite leaves RecentlyItems, RecommendApps and
            /// GuessApps unrefreshed.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void RefreshCommonSources(bool reload = true, object argument = null, bool force = false)
            {
                try
                {
                    AccModItems.ToRefresh(reload, argument, force);
                    Favorite.ToRefresh(reload, argument, force);
                    RecentlyItems.ToRefresh(reload, argument, force);
                    RecommendApps.ToRefresh(reload, argument, force);
                    GuessApps.ToRefresh(reload, argument, force);
                }
                catch (System.Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object)MessageTable.EwJbqNef77(91792), ex);
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void RefreshRecommendItems(bool reload = true, object argument = null,
                bool force = false)
            {
                try
                {
                    RecommendItems.ToRefresh(reload, argument, force);
                }
                catch (System.Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object)MessageTable.EwJbqNef77(37698), ex);
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void RefreshPluginSources(bool reload = true, object argument = null,
                bool force = false)
            {
                try
                {
                    // The two checks are independent: with only the report page present,
                    // DashboardControls refreshes and PluginControls is skipped.
                    if (ControlManager.HomePage_PluginsMod != null)
                    {
                        PluginControls.ToRefresh(reload, argument, force);
                    }

                    if (ControlManager.ReportPage != null)
                    {
                        DashboardControls.ToRefresh(reload, argument, force);
                    }
                }
                catch (System.Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object)MessageTable.EwJbqNef77(91830), ex);
                }
            }

            /// <summary>
            /// Updates the page controls themselves rather than the data lists. The dashboard is
            /// refreshed before its accounts are loaded, and each page is handled only if it
            /// exists.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void RefreshPageControls(bool reload = true, object argument = null,
                bool force = false)
            {
                try
                {
                    if (ControlManager.HomePage_PluginsMod != null)
                    {
                        HomeRefresher.PluginsRefresher.UpdatePlugins();
                    }

                    if (ControlManager.ReportPage != null)
                    {
                        HomeRefresher.DashboardRefresher.RefreshDashboard();
                        HomeRefresher.DashboardRefresher.LoadDashboardAccounts();
                    }
                }
                catch (System.Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object)MessageTable.EwJbqNef77(91830), ex);
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static DataSources()
            {
                // Every list is constructed from a member of another class plus the same second
                // argument, 100.
                AccModItems = new Privonex.Platform.Domain.Models.DataSource
                .MDataSourceList<Privonex.Platform.Domain.Models.Controls.MAccModItem>(oD2j5JGcqMa8PrWhLR3.G1ohC2Gx6YclhY3ByE4.
                    fL19BDBQAs, 100);
                Favorite = new Privonex.Platform.Domain.Models.DataSource
                .MDataSourceList<Privonex.Platform.Client.Controls.AppFavoriteItem>(A1XhZ9Gyh7CltNWqptj.e1eyYkGZYVHkGiZcapu.
                    FFU9P3ufcc, 100);

                RecentlyItems = new Privonex.Platform.Domain.Models.DataSource
                .MDataSourceList<Privonex.Platform.Domain.Models.Controls.MRecentlyItem>(eqjyVYGqjBPAjKdQH18.oH8VdiGO57JBnS4miHV.
                    DNv9CuUBZu, 100);
                RecommendItems = new Privonex.Platform.Domain.Models.DataSource
                .MDataSourceList<Privonex.Platform.Client.Controls.RecommendAppItem>(KESvkuGSDYmTHMZIhla.QIdLHeGnCIXm0yGompC.
                    k2Y9gajZJM, 100);
                PluginControls = new Privonex.Platform.Domain.Models.DataSource
                .MDataSourceList<Privonex.Platform.Domain.Interface.IPluginControl>(jKyIidGpbWVaAlkO6nU.APiNcOGjxchpYMAJvHf.
                    r0F9iM9qI0, 100);
                DashboardControls = new Privonex.Platform.Domain.Models.DataSource
                .MDataSourceList<Privonex.Platform.Domain.Interface.IDashboardControl>(a6adeRGAE47MGiV0qlV.yYWWiAG2STpFSjKrEXC.
                    Sqy93h7q6O, 100);
                GuessApps = new Privonex.Platform.Domain.Models.DataSource
                .MDataSourceList<Privonex.MainSDK.V2.MyModels.Mobj.ResAppGuess>(gxYXeMGGKFdVpkKgrJk.IyswXZGBS0odawpyauH.rxU9hyggnC,
                    100);
                RecommendApps = new Privonex.Platform.Domain.Models.DataSource
                .MDataSourceList<Privonex.MainSDK.V2.MyModels.Mobj.ResAppRecommend>(dVHtDYGkFFLd5twRChI.zW45NhGTppJRtt5ad4j.
                    dHY9JxO2jK, 100);
            }
        }

        /// <summary>
        /// Forwards to PluginsManager only while the home page plugins module exists; otherwise
        /// both methods do nothing, so they can be called before that page is created.
        /// </summary>
        internal class PluginsRefresher
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void UpdatePlugins()
            {
                try
                {
                    // Repeats the guard from RefreshPageControls because this internal method can
                    // also be called on its own.
                    if (ControlManager.HomePage_PluginsMod != null)
                    {
                        PluginsManager.gq4dVNlCoy();
                    }
                }
                catch (System.Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object)MessageTable.EwJbqNef77(23884), ex);
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void ResetPlugins()
            {
                try
                {
                    if (ControlManager.HomePage_PluginsMod != null)
                    {
                        PluginsManager.DvpdS0e0Ym();
                    }
                }
                catch (System.Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object)MessageTable.EwJbqNef77(10214), ex);
                }
            }
        }

        /// <summary>
        /// Drives the report page dashboard; all work is skipped while ControlManager.ReportPage is
        /// null. One optional callback, set through SetRefreshCallback, runs at the start of each
        /// RefreshDashboard.
        /// </summary>
        internal class DashboardRefresher
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void RefreshDashboard()
            {
                try
                {
                    if (ControlManager.ReportPage != null)
                    {
                        // The callback runs before DashboardManager.SW2Yqbv9hl; when none is set,
                        // the null-conditional call skips it.
                        GetRefreshCallback()?.Invoke();

                        DashboardManager.SW2Yqbv9hl();
                    }
                }
                catch (System.Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object)MessageTable.EwJbqNef77(28086), ex);
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void LoadDashboardAccounts()
            {
                try
                {
                    if (ControlManager.ReportPage != null)
                    {
                        // Passes the account list as it stands at the moment of the call.
                        DashboardManager.NMIYZEk39l(RuntimeManager.CurrrentAccountList);
                    }
                }
                catch (System.Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object)MessageTable.EwJbqNef77(28086), ex);
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static Action GetRefreshCallback()
            {
                return refreshCallback;
            }

            /// <summary>
            /// There is a single slot, so this replaces any earlier callback and passing null
            /// removes it.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetRefreshCallback(Action callback)
            {
                refreshCallback = callback;
            }

            /// <summary>
            /// Starts as null, meaning no callback runs until one is set.
            /// </summary>
            private static Action refreshCallback;
        }
    }
}
