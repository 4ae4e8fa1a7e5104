/*
 * Keeps one dashboard control per dashboard type in a static cache and builds them from saved
 * settings. InitializeDashboardControls first calls LoadDashboardSettings, which adds any missing
 * default types and saves them. It then passes each setting to CreateControl, which either reuses
 * the cached control or builds a new one, and gives it its position. The title helpers pass their
 * calls on to ControlManager.DashboardTitle only when that control exists. InitializeOnce uses a
 * lock and a static flag so that its title refresh runs once.
 */
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Domain.Enums;
using Privonex.Platform.Domain.Interface;
using Privonex.Platform.Domain.Models.Report;
using Privonex.Platform.Domain.Models.Setting;
using Privonex.MainSDK.V2.MyModels.User;
using Logging;
using Pro.Common;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace Privonex.Platform.Client.Manager
{
    public class DashboardManager
    {
        /// <summary>
        /// Used only as the monitor that InitializeOnce locks on.
        /// </summary>
        private static object mStatisticsLock = MyTools.NewGuid();
        /// <summary>
        /// Nothing in this class sets this back to false, so once set, InitializeOnce returns early
        /// on every later call.
        /// </summary>
        private static bool mStatisticsAnimation = false;
        /// <summary>
        /// Sets the default order and the full set of known types, both for the defaults written by
        /// LoadDashboardSettings and for the check in IsKnownDashboardType.
        /// </summary>
        private static List<EDashboardType> mDashboardSortedTypes = new List<EDashboardType>() { EDashboardType.TenTask, EDashboardType.TrendTask, EDashboardType.TopTask, EDashboardType.ComTask };
        /// <summary>
        /// CreateControl fills this cache, keyed by type; GetDashboardControl and GetAllControls
        /// read from it.
        /// </summary>
        private static ConcurrentDictionary<EDashboardType, IDashboardControl> mDashboardDictionary = new ConcurrentDictionary<EDashboardType, IDashboardControl>();
        /// <summary>
        /// Shared controller whose TaskTag field IncrementTaskTag updates in place.
        /// </summary>
        internal static MReportTaskController ReportTaskController = new MReportTaskController();

        /// <summary>
        /// Returns controls in the order of the settings, or an empty list when there are no
        /// settings, and returns null only if an exception was logged.
        /// </summary>
        internal static List<IDashboardControl> InitializeDashboardControls()
        {
            try
            {
                List<IDashboardControl> tDashboardControls = new List<IDashboardControl>();
                #region 加载用户控件值
                List<DashboardItemsSetting> tDashboardItems = LoadDashboardSettings();
                // Counts only controls that were actually created, so a skipped setting leaves no
                // gap. For settings [TenTask, an unknown type, TopTask], TenTask gets 0 and
                // TopTask gets 1.
                int tIndex = 0;
                if (tDashboardItems != null && tDashboardItems.Count > 0)
                {
                    foreach (DashboardItemsSetting tItem in tDashboardItems)
                    {
                        IDashboardControl tControl = CreateControl(tItem.Type, tIndex, tItem.Show);
                        if (tControl != null)
                        {
                            tDashboardControls.Add(tControl);
                            tIndex++;
                        }
                    }
                }
                #endregion
                return tDashboardControls;
            }
            catch (System.Exception ex)
            {
                // Callers get null here rather than an empty list, so they must treat the two
                // cases differently.
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), ex);
                return null;
            }
        }

        /// <summary>
        /// If the type is already cached, the cached control is returned and aDashboardShow is
        /// ignored; only its index is updated. A type not handled by the switch stays null and is
        /// never cached.
        /// </summary>
        internal static IDashboardControl CreateControl(EDashboardType aDashboardType, int aIndex, bool aDashboardShow)
        {
            try
            {
                #region 加载用户控件值
                // On a miss TryGetValue sets the out value to null, which sends the code into the
                // creation branch.
                mDashboardDictionary.TryGetValue(aDashboardType, out IDashboardControl tDashboardControl);
                if (tDashboardControl == null)
                {
                    switch (aDashboardType)
                    {
                        case EDashboardType.TenTask:
                            // The control is assigned inside the delegate, so tDashboardControl is
                            // non-null afterwards only if Invoke has run the delegate before
                            // returning.
                            InvokeHelper.Invoke(null, delegate () { tDashboardControl = new Client.Report.Dashboard.TotalDashboard(aIndex, aDashboardShow); });
                            break;
                        case EDashboardType.TrendTask:
                            InvokeHelper.Invoke(null, delegate () { tDashboardControl = new Client.Report.Dashboard.TrendDashboard(aIndex, aDashboardShow); });
                            break;
                        case EDashboardType.TopTask:
                            InvokeHelper.Invoke(null, delegate () { tDashboardControl = new Client.Report.Dashboard.TopDashboard(aIndex, aDashboardShow); });
                            break;
                        case EDashboardType.ComTask:
                            InvokeHelper.Invoke(null, delegate () { tDashboardControl = new Client.Report.Dashboard.CompareDashboard(aIndex, aDashboardShow); });
                            break;
                    }
                }
                if (tDashboardControl != null)
                {
                    // This is set even for a reused control, so a new order in the settings
                    // reaches controls that were built earlier.
                    tDashboardControl.DashboardIndex = aIndex;
                    // The indexer adds the entry or replaces an existing one for this type.
                    mDashboardDictionary[aDashboardType] = tDashboardControl;
                }
                return tDashboardControl;
                #endregion
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), ex);
                return null;
            }
        }

        /// <summary>
        /// Returns null when no control of this type has been created yet.
        /// </summary>
        internal static IDashboardControl GetDashboardControl(EDashboardType aDashboardType)
        {
            try
            {
                mDashboardDictionary.TryGetValue(aDashboardType, out IDashboardControl tDashboardControl);
                return tDashboardControl;
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), ex);
                return null;
            }
        }

        /// <summary>
        /// Returns null, not an empty list, when the cache is empty; dictionary order does not
        /// follow DashboardIndex, so sort by that index for display order.
        /// </summary>
        internal static List<IDashboardControl> GetAllControls()
        {
            try
            {
                if (mDashboardDictionary == null || mDashboardDictionary.Count == 0)
                {
                    return null;
                }
                return mDashboardDictionary.Values.ToList();
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), ex);
                return null;
            }
        }

        /// <summary>
        /// With no stored items, the four default types are written in order with Show true.
        /// Otherwise, missing types are added at the end, and stored items keep their order, their
        /// Show values and any types outside the defaults. For example, stored [TopTask hidden,
        /// TenTask] becomes [TopTask hidden, TenTask, TrendTask, ComTask] and is saved.
        /// </summary>
        internal static List<DashboardItemsSetting> LoadDashboardSettings()
        {
            try
            {
                List<DashboardItemsSetting> tDashboardItems = SettingManager.LoadDashboardItems(null);
                #region 加载用户控件值
                if (tDashboardItems == null || tDashboardItems.Count == 0)
                {
                    tDashboardItems = new List<DashboardItemsSetting>();
                    foreach (EDashboardType tDashboardType in mDashboardSortedTypes)
                    {
                        DashboardItemsSetting tItem = new DashboardItemsSetting();
                        tItem.Type = tDashboardType;
                        tItem.Show = true;
                        tDashboardItems.Add(tItem);
                    }
                    SettingManager.SaveDashboardItems(tDashboardItems);
                }
                else
                {
                    bool tResave = false;
                    foreach (EDashboardType tDashboardType in mDashboardSortedTypes)
                    {
                        // Matches on Type alone; duplicate stored entries are neither merged nor
                        // removed.
                        DashboardItemsSetting tDashboardItemsSetting = tDashboardItems.Find(c => c.Type == tDashboardType);
                        if (tDashboardItemsSetting == null)
                        {
                            tResave = true;
                            tDashboardItems.Add(new DashboardItemsSetting()
                            {
                                Type = tDashboardType,
                                Show = true,
                            });
                        }
                    }
                    // Saves only when something was added, so an unchanged list is never written
                    // again.
                    if (tResave)
                    {
                        SettingManager.SaveDashboardItems(tDashboardItems);
                    }
                }
                #endregion
                return tDashboardItems;
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), ex);
                return null;
            }
        }

        /// <summary>
        /// True only for the four types in mDashboardSortedTypes.
        /// </summary>
        internal static bool IsKnownDashboardType(EDashboardType aDashboardType)
        {
            try
            {
                if (mDashboardSortedTypes.Contains(aDashboardType))
                {
                    return true;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), ex);
                return false;
            }
        }

        internal static void RefreshDashboardTitle()
        {
            try
            {
                // The title control may not exist yet, so the call is skipped instead of failing.
                if (ControlManager.DashboardTitle != null)
                {
                    ControlManager.DashboardTitle.RefreshControl();
                }
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// This and the next three methods only pass their argument to the title control's queue
        /// methods and do nothing when that control is absent.
        /// </summary>
        internal static void UpdateTitleAccount(ResAccList aResAccList)
        {
            try
            {
                if (ControlManager.DashboardTitle != null)
                {
                    ControlManager.DashboardTitle.QueueAccountRefresh(aResAccList);
                }
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), ex);
            }
        }

        internal static void UpdateTitleAccounts(List<ResAccList> aResAccLists)
        {
            try
            {
                if (ControlManager.DashboardTitle != null)
                {
                    ControlManager.DashboardTitle.QueueAccountsRefresh(aResAccLists);
                }
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), ex);
            }
        }

        internal static void UpdateTitleCondition(MReportCondition aReportCondition)
        {
            try
            {
                if (ControlManager.DashboardTitle != null)
                {
                    ControlManager.DashboardTitle.QueueConditionRefresh(aReportCondition);
                }
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Queues a full refresh, while RefreshDashboardTitle calls RefreshControl at once.
        /// </summary>
        internal static void ReloadDashboardTitle()
        {
            try
            {
                if (ControlManager.DashboardTitle != null)
                {
                    ControlManager.DashboardTitle.QueueRefresh();
                }
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// The check and the set happen under one lock, so when several threads call at once, only
        /// the first goes on to the refresh. The refresh runs outside the lock after the flag is
        /// already set, so a failed refresh is not retried; RefreshDashboardTitle logs its own
        /// exceptions.
        /// </summary>
        internal static void InitializeOnce()
        {
            try
            {
                lock (mStatisticsLock)
                {
                    if (mStatisticsAnimation)
                    {
                        return;
                    }
                    mStatisticsAnimation = true;
                }
                RefreshDashboardTitle();
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Passes the shared controller's TaskTag by reference, so the helper changes the field
        /// itself rather than a copy.
        /// </summary>
        internal static void IncrementTaskTag()
        {
            try
            {
                MyTools.CountIncrement(ref ReportTaskController.TaskTag);
            }
            catch (System.Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(MethodBase.GetCurrentMethod(), ex);
            }
        }
    }
}
