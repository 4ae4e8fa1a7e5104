/*
 * Keeps the signed-in account's profile and permission data in static fields and refreshes them
 * from the user and plan services. LoadAllPermissions fetches each piece in a fixed order and
 * pushes data and platform rights into DataStatementManager. It raises the loaded handlers only
 * when every request succeeds. On the first failure it returns false, and fields not yet reached
 * keep their previous values. LoadDataPermissions repeats only the data and plan-platform part and
 * raises no handlers. All state is static and shared by every caller.
 */
using Jw.SDK.Ellanix.Per;
using Jw.SDK.Ellanix.User;
using Jw.SDK.Ellanix.UserService;
using Privonex.Platform.Client.Manager;
using System;
using System.Collections.Generic;

namespace Permissions
{
    /// <summary>
    /// 账号缓存
    /// </summary>
    internal class PermissionLoader
    {
        /// <summary>
        /// 当前账号信息
        /// </summary>
        internal static ResPersResponse UserResponse = new ResPersResponse();
        /// <summary>
        /// Filled from GetParenentUser, and reset to an empty object when that call yields null.
        /// </summary>
        internal static ResPersResponse ProfileResponse = new ResPersResponse();
        /// <summary>
        /// 当前数据权限
        /// </summary>
        internal static Permission_DataPermission DataPermission = new Permission_DataPermission();
        /// <summary>
        /// Rights for the current session's product. The value is replaced only when the response
        /// carries Details; otherwise the previous value stays.
        /// </summary>
        internal static Permission_Platform Platform = new Permission_Platform();
        /// <summary>
        /// 功能权限
        /// </summary>
        internal static List<PerItemResponse> ItemPermissions = new List<PerItemResponse>();
        /// <summary>
        /// Rights for EProduct.KS, reset to an empty object at the start of each full load.
        /// </summary>
        internal static Permission_KuaiShou KuaiShouPermission = new Permission_KuaiShou();

        /// <summary>
        /// Multicast delegate: each AddLoadedHandler call appends, so a handler added twice runs
        /// twice per load. Removing a handler that was never added does nothing.
        /// </summary>
        private static Action UpdatePermissionCallBack;
        internal static void AddLoadedHandler(Action callback)
        {
            UpdatePermissionCallBack += callback;
        }
        internal static void RemoveLoadedHandler(Action callback)
        {
            UpdatePermissionCallBack -= callback;
        }

        /// <summary>
        /// 刷新权限
        /// </summary>
        internal static bool LoadAllPermissions()
        {
            try
            {
                // Each step below returns false on failure. Fields set by earlier steps keep their
                // new values, and later ones keep their old values.
                if (!ApiClient.UserApi.GetUser(out ResPersResponse userRes, out string failMsg))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"获取账号信息失败:" + failMsg);
                    return false;
                }
                UserResponse = userRes;
                if (UserResponse == null)
                {
                    UserResponse = new ResPersResponse();
                }
                if (!ApiClient.UserApi.GetParenentUser(out ResPersResponse resPersResponse, out string parenetfailMsg))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"获取账号信息失败:" + parenetfailMsg);
                    return false;
                }
                ProfileResponse = resPersResponse;
                if (ProfileResponse == null)
                {
                    ProfileResponse = new ResPersResponse();
                }
                if (!ApiClient.UserApi.GetDataPer(out ResPersResponse permission_DataPermissionRes, out string failMsg_permission_DataPermission))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"获取账号信息失败:" + failMsg_permission_DataPermission);
                    return false;
                }
                // When the response or its Details is null, DataPermission is not replaced, so the
                // previous value reaches the branch below.
                if (permission_DataPermissionRes != null)
                {
                    if (permission_DataPermissionRes.Details != null)
                    {
                        DataPermission = Jw.Common.MyJson.Deserialize<Permission_DataPermission>(permission_DataPermissionRes.Details);
                    }
                }
                // Null here means Details deserialized to null, and the data source is then
                // cleared.
                if (DataPermission == null)
                {
                    DataPermission = new Permission_DataPermission();
                    DataStatementManager.NullPerDataSource();
                }
                else
                {
                    // A super admin gets every data source, whatever DataPermission holds.
                    if (RuntimeManager.CurrrentUser.Role == UserRole.SuperAdmin)
                    {
                        DataStatementManager.AllPerDataSource();
                    }
                    else
                    {
                        DataStatementManager.LoadDataSource(DataPermission);
                    }
                }

                if (!PlanService.PlanApi.GetPlanMultipleDataPer(out List<PlanPerItemResponse> platformsPermission, out string platformPermissionFailMsg))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"获取账号信息失败:" + platformPermissionFailMsg);
                    return false;
                }
                DataStatementManager.LoadPlatform(platformsPermission);

                if (!ApiClient.UserApi.GetPermissions(out List<PerItemResponse> permissionlist, out string PermissionFailMsg))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"获取账号信息失败:" + PermissionFailMsg);
                    return false;
                }
                // ItemPermissions is cleared in place before it is replaced, so code still holding
                // the old list also sees it empty.
                DateTime _CurrentTime = Clock.TimeStampConvert.GetCurrentTime();
                if (ItemPermissions == null)
                {
                    ItemPermissions = new List<PerItemResponse>();
                }
                else
                {
                    ItemPermissions.Clear();
                }
                if (permissionlist != null && permissionlist.Count > 0)
                {
                    // Only entries whose EDate is strictly later than now are kept. For example,
                    // at 10:00, items ending at 09:00, 10:00 and 11:00 leave just the 11:00 one. A
                    // null or empty service list leaves ItemPermissions as the empty list.
                    ItemPermissions = permissionlist.FindAll(c => _CurrentTime < c.EDate);
                }

                if (!ApiClient.UserApi.GetPermission_Platform(UserContext.CurrentSession.GetProduct(), out ResPersResponse PlatformPer, out string failMsg_PlatformPer))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"获取账号信息失败:" + failMsg_PlatformPer);
                    return false;
                }
                // Platform, unlike KuaiShouPermission, is not reset before its request, so a null
                // response or null Details keeps the earlier value.
                if (PlatformPer != null && PlatformPer.Details != null)
                {
                    Platform = Jw.Common.MyJson.Deserialize<Permission_Platform>(PlatformPer.Details);
                }
                if (Platform == null)
                {
                    Platform = new Permission_Platform();
                }

                // Reset before the request so a failed or empty response never leaves the previous
                // account's rights behind. As with Platform, a null ksres is treated as an empty
                // result.
                KuaiShouPermission = new Permission_KuaiShou();
                if (!ApiClient.UserApi.GetPermission_Platform(Jw.Common.EProduct.KS, out ResPersResponse ksres, out string failMsg_ks))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"获取账号信息失败:" + failMsg_ks);
                    return false;
                }
                if (ksres != null && !string.IsNullOrEmpty(ksres.Details))
                {
                    KuaiShouPermission = Jw.Common.MyJson.Deserialize<Permission_KuaiShou>(ksres.Details);
                }
                // Handlers run synchronously on the calling thread, and only after all seven
                // requests have succeeded.
                UpdatePermissionCallBack?.Invoke();
                return true;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"获取账号信息失败:", ex);
                return false;
            }

        }

        /// <summary>
        /// 成功：返回true；失败：返回false
        /// </summary>
        internal static bool LoadDataPermissions()
        {
            try
            {
                // Refreshes only DataPermission and the plan platform list, with the same null
                // handling as LoadAllPermissions.
                if (!ApiClient.UserApi.GetDataPer(out ResPersResponse permission_DataPermissionRes, out string failMsg_permission_DataPermission))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"获取账号信息失败:" + failMsg_permission_DataPermission);
                    return false;
                }
                if (permission_DataPermissionRes != null)
                {
                    if (permission_DataPermissionRes.Details != null)
                    {
                        DataPermission = Jw.Common.MyJson.Deserialize<Permission_DataPermission>(permission_DataPermissionRes.Details);
                    }
                }
                if (DataPermission == null)
                {
                    DataPermission = new Permission_DataPermission();
                    DataStatementManager.NullPerDataSource();
                }
                else
                {
                    // There is no role check here: a non-null DataPermission always goes to
                    // LoadDataSource, and no loaded handlers are raised.
                    DataStatementManager.LoadDataSource(DataPermission);
                }
                if (!PlanService.PlanApi.GetPlanMultipleDataPer(out List<PlanPerItemResponse> platformsPermission, out string platformPermissionFailMsg))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"获取账号信息失败:" + platformPermissionFailMsg);
                    return false;
                }
                DataStatementManager.LoadPlatform(platformsPermission);
                return true;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error($"获取账号信息失败:", ex);
                return false;
            }
        }
    }
}
