/*
 * Holds the client's process-wide login state in static members: current user, identity type,
 * per-product permissions and "about" data. InitSoftAboutUs fills SoftAboutUs from the soft
 * service. InitPermissions seeds the permission map on first use and then overwrites the
 * AccountWarn entry from the server. GetPermission reads that map. GetAccountCount turns the
 * AccountWarn permission details into AccountManager.WarnAccountCount, so it only has data once
 * InitPermissions has succeeded. GetAccountWarnAlerts fetches warning rules and falls back to an
 * empty list.
 */
using AppLogging;
using Jw.Common;
using Privonex.AccountWarning.Domain.Enums;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.Api;
using Privonex.MainSDK.V2.MyModels.Permissions.V2;
using Privonex.MainSDK.V2.MyModels.Soft;
using Privonex.MainSDK.V2.MyModels.User;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Interop;

namespace Privonex.AccountWarning.Client.Manager
{
    public class UserManager
    {
        static MUserCache _CurrrentUser;
        static EIdentityType _IdentityType;
        /// <summary>
        /// A delegate slot assigned from outside; nothing in this class invokes it.
        /// </summary>
        public static System.Func<string, bool> ShowPaymentWindow;
        /// <summary>
        /// Null until InitPermissions first runs, and GetPermission returns null while it is.
        /// </summary>
        public static ConcurrentDictionary<EProduct, ResPers> CurrrentPermission;
        public static LoginPlatform mLoginPlatform;
        /// <summary>
        /// Separate from CurrrentPermission; no method here writes it except its setter.
        /// </summary>
        static ResPers _CurrentPers = null;
        public static List<AboutData> SoftAboutUs;

        public static MUserCache CurrrentUser
        {
            get { return _CurrrentUser; }
            set { _CurrrentUser = value; }
        }

        public static EIdentityType IdentityType
        {
            get { return _IdentityType; }

            set { _IdentityType = value; }
        }

        public static IntPtr SelfHandle
        {
            get
            {
                // Gives IntPtr.Zero when there is no WPF application or main window.
                // WindowInteropHelper.Handle is also zero if the window has no native handle yet.
                if (Application.Current != null && Application.Current.MainWindow != null)
                {
                    WindowInteropHelper windowInteropHelper = new WindowInteropHelper(Application.Current.MainWindow);
                    return windowInteropHelper.Handle;
                }
                return IntPtr.Zero;
            }
        }

        public static ResPers CurrentPers
        {
            get
            {
                return _CurrentPers;
            }

            set
            {
                _CurrentPers = value;
            }
        }

        public static void InitSoftAboutUs()
        {
            var hdd = new Result<List<AboutData>> { status = Privonex.MainSDK.V2.MyEnums.ResutStatus.SystemFailure };
            try
            {
                var userService = new SoftService();
                var aboutRequest = new About { proid = EProduct.AccountWarn };
                hdd = userService.About(aboutRequest);
                // Any non-success status sets SoftAboutUs to null, so readers must null-check; an
                // exception leaves the previous value in place.
                if (hdd.status == Privonex.MainSDK.V2.MyEnums.ResutStatus.Success)
                {
                    SoftAboutUs = hdd.body;
                }
                else
                {
                    SoftAboutUs = null;
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("获取关于我们信息异常", ex);
                return;
            }
            return;
        }
        
        public static void InitPermissions(params object[] objs)
        {
            try
            {
                //初始化权限信息
                if (CurrrentPermission == null)
                {
                    // Seeding happens only on the first call, giving each account product an empty
                    // ResPers so lookups find an entry before the server answers.
                    CurrrentPermission = new ConcurrentDictionary<EProduct, ResPers>();
                    foreach (var p in EProducts.AccountProducts)
                    {
                        CurrrentPermission[p] = new ResPers();
                    }
                }
                Result<List<ResPers>> hdf = ServiceManager.GetPermissions(EProducts.AccountProducts.ToArray());
                // On a failed request, existing entries stay as they are; after a first call these
                // are the empty placeholders.
                if (hdf.status != Privonex.MainSDK.V2.MyEnums.ResutStatus.Success) { return; }
                if (hdf.body != null && hdf.body.Count > 0)
                {
                    // 获取账户预警的权限
                    var perAcc = hdf.body.Find(c => c.ProId == EProduct.AccountWarn);
                    // Only the AccountWarn entry is taken from the response; other products in it
                    // are ignored, and a missing AccountWarn keeps its previous value.
                    if (perAcc != null)
                    {
                        CurrrentPermission[EProduct.AccountWarn] = perAcc;
                    }

                    // Requires CurrrentUser to be set. If it is null, the exception is caught and
                    // logged below, after the AccountWarn entry has already been stored.
                    var uid = UserManager.CurrrentUser.Uid;
                }
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("获取用户权限信息异常。", ex);
            }
        }

        /// <summary>
        /// 获取权限
        /// </summary>
        /// <param name="aProduct"></param>
        /// <returns></returns>
        public static ResPers GetPermission(EProduct aProduct)
        {
            try
            {
                ResPers rv = null;
                if (CurrrentPermission != null)
                {
                    // TryGetValue leaves rv null for a product that has no entry.
                    CurrrentPermission.TryGetValue(aProduct, out rv);
                }
                return rv;
            }
            catch (Exception ex)
            {
                AppLog.Log.Print.Error("根据产品ID获取用户权限信息异常。", ex);
                return null;
            }
        }

        /// <summary>
        /// 获取账户预警授权个数
        /// </summary>
        /// <param name="objs"></param>
        public static void GetAccountCount(params object[] objs)
        {
            //根据预警权限ID获取权限详情
            var hdf = GetPermission(EProduct.AccountWarn);
            // With no permission, WarnAccountCount keeps its previous value. This method has no
            // try/catch, so errors from deserializing Details reach the caller.
            if (hdf != null)
            {
                var accs = Jw.Common.MyJson.Deserialize<Permission_AccountWarn>(hdf.Details);
                if (accs != null)
                {
                    AccountManager.WarnAccountCount = accs.AccAcount;
                }
            }
        }

        /// <summary>
        /// 获取预警规则
        /// </summary>
        /// <returns></returns>
        public static List<WarnAlertItemRsp> GetAccountWarnAlerts()
        {
            // A new UserService is created on every call; nothing is cached.
            Result<WarnAlertRuleRsp> result = (new Privonex.MainSDK.V2.Api.UserService()).GetWarnRule();
            if(result == null
                || result.status != Privonex.MainSDK.V2.MyEnums.ResutStatus.Success
                || result.body == null
                || result.body.ws == null
                )
            {
                // Every failure case returns a fresh empty list rather than null, so callers can
                // iterate without checks but cannot tell a failure from having no rules.
                return new List<WarnAlertItemRsp>();
            }
            return result.body.ws;
        }
    }
}
