/*
 * Keeps session-wide state in static members: callbacks, the owner window, the analysis view and
 * DPI factors. ShowGuestBind opens a modal bind window whose login callback is HandleLogin. A
 * successful login stores the user and session token, clears cached data, refreshes rights and
 * reruns the deferred bootstrap items. It then fires OnSessionReady, OnDataReady and
 * OnRightsChanged in that order. CheckUsageAllowed gates a run by its row and rule counts against
 * the current rights, and UpdateDpiScale records the values that NeedsDpiScaling reads.
 */
using StringTable;
using Privonex.Compete.Client.ExControls.Windows.MsgDialog;
using Privonex.Compete.Client.Manager;
using Privonex.Compete.Client.Views;
using Privonex.Compete.Client.Views.AnalysisLog;
using Privonex.Compete.Common;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.Login.Windows;
using Logging;
using System;
using System.Text;
using System.Windows;
using System.Windows.Media;
using Privonex.Compete.Client.Config;

namespace ClientSession
{
    internal class SessionManager
    {
        /// <summary>
        /// 退出登录后执行的方法
        /// </summary>
        public static Action OnSessionClosed;
        public static Action<long> OnTick;

        /// <summary>
        /// 切换账号或者登录后执行的方法
        /// </summary>
        public static Action OnSessionReady;
        public static Action OnDataReady;
        public static Action OnRightsChanged;
        public static Action<Privonex.Compete.Common.CommonEnum.MRecord> OnRecordSelected;
        public static Action<NullAnalysis> OnNullAnalysisSelected;
        public static Window ParentWindow;
        public static AnalysisView analysisView;


        public static void ShowGuestBind()
        {
            try
            {
                GuestBindWindowData bindData = new GuestBindWindowData() { Product = ProductConfig.ExecProductType };
                bindData.LoginedCallback += HandleLogin;

                GuestBindWindow guestLogin = new GuestBindWindow(bindData) { Owner = Application.Current.MainWindow, WindowStartupLocation = WindowStartupLocation.CenterOwner };
                guestLogin.ShowDialog();

                // ReturnResult is read after the modal dialog has closed; when it is true, the
                // logon account type becomes Mobile.
                if (guestLogin.ReturnResult) { ProductConfig.LogonAccountType = Privonex.Compete.Common.CommonEnum.ELogonAccountType.Mobile; }
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(Strings.GetString(14050), ex);
            }
        }

        public static Result<MUserCache> HandleLogin(MUserCache user)
        {
            try
            {
                Result<MUserCache> result = new Result<MUserCache> { status = Privonex.MainSDK.V2.MyEnums.ResutStatus.Failure };
                // A null user yields a failure result with a string-table description and leaves
                // the current user and session untouched.
                if (user == null)
                {
                    result.head.des = Strings.GetString(14078);
                    result.status = Privonex.MainSDK.V2.MyEnums.ResutStatus.Failure;
                    return result;
                }
                AppGlobal.CurrentUser = user;

                var ress = Privonex.MainSDK.V2.Common.ApiConfigSet.GetSession();
                ProductConfig.PlatResSession = new ResSessionDescript() { Accesstoken = ress.Accesstoken, SessionID = ress.SessionID, UserId = user.Uid, Title = Strings.GetString(14094) };

                // Cached data is cleared before rights are refreshed and the deferred items reload
                // it, so data from a previous account does not remain. Two of those items run on
                // the thread pool and may still be loading when the callbacks below fire.
                DataManager.ClearAllData();
                RefreshUserRights();
                Bootstrap.Bootstrapper.RunDeferredItems();
                OnSessionReady?.Invoke();
                OnDataReady?.Invoke();
                OnRightsChanged?.Invoke();

                result.status = Privonex.MainSDK.V2.MyEnums.ResutStatus.Success;
                return result;
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(Strings.GetString(14106), ex);
                return new Result<MUserCache>() { status = Privonex.MainSDK.V2.MyEnums.ResutStatus.Failure };
            }
        }
        public static void RefreshUserRights()
        {
            try
            {
                var isVipChange = AppGlobal.UpdateUserRight();
                // The analysis view is refreshed only when UpdateUserRight reports a change, and
                // it is skipped when no view is set.
                if (isVipChange)
                {
                    analysisView?.RefreshPermissions();
                }
            }
            catch (Exception ex) { LogContext.GetDefaultParent().Print.Error(Strings.GetString(14138), ex); }
        }
        public static bool CheckUsageAllowed(int rowCount, int ruleCount)
        {
            //最大支持行数
            if (rowCount > 10000) { MessageDialog.Show(Strings.GetString(14176)); return false; }
            //检测会员行数限制
            if (rowCount > AppGlobal.ToolCompeteDetails.maxansyskcount)
            {
                // The 10000-row cap above applies to every account. A VIP over the account limit
                // gets only a message. Example: limit 500, rowCount 800, non-VIP: the payment
                // prompt opens. If it returns false, the method returns false; if it returns true,
                // 800 is rechecked against the refreshed limit, starting again from the 10000 cap.
                if (AppGlobal.IsVip) { MessageDialog.Show(Strings.GetString(14324)); return false; }
                if (!Privonex.Compete.Client.Common.PaymentManager.ShowPermissionDenied(Strings.GetString(14210), string.Format(Strings.GetString(14252), AppGlobal.ToolCompeteDetails.maxansyskcount), "", "", true)) { return false; }
                // The prompt returns true only after a paid upgrade (rights refreshed), and the
                // recursion re-checks against the new rights.
                return CheckUsageAllowed(rowCount, ruleCount);
            }
            //检测规则限制
            if (!AppGlobal.ToolCompeteDetails.IsRegion && ruleCount != 0)
            {
                // Reached only after the row checks pass, and only when IsRegion is false and
                // ruleCount is nonzero; a ruleCount of 0 passes this check.
                if (AppGlobal.IsVip) { MessageDialog.Show(Strings.GetString(14324)); return false; }
                if (!Privonex.Compete.Client.Common.PaymentManager.ShowPermissionDenied(Strings.GetString(14276), Strings.GetString(14302), "", "", true)) { return false; }
                return CheckUsageAllowed(rowCount, ruleCount);
            }
            return true;
        }

        internal static bool IsWindows10 { get; set; }
        internal static double DpiScaleX = 1;
        internal static double DpiScaleY = 1;
        internal static bool UpdateDpiScale(Visual viusal)
        {
            try
            {
                // IsWindows10 is set before the presentation source is checked, so the flag is
                // updated even when the method then returns false.
                if (System.Environment.OSVersion.Version.Major == 10)
                {
                    IsWindows10 = true;
                }
                else if (string.Format(Strings.GetString(14362), System.Environment.OSVersion.Version.Major, System.Environment.OSVersion.Version.Minor) == Strings.GetString(14380))
                {
                    IsWindows10 = true;
                }
                else
                {
                    IsWindows10 = false;
                }
                var presentationSource = PresentationSource.FromVisual(viusal);
                // A visual that is not connected to a presentation source gives null. The method
                // then returns false, and the factors keep their earlier values, which start at 1.
                if (presentationSource == null) { return false; }
                if (presentationSource != null)
                {
                    // M11 and M22 of the device transform are the horizontal and vertical scales,
                    // for example 1.5 at 150% display scaling.
                    DpiScaleX = presentationSource.CompositionTarget.TransformToDevice.M11;
                    DpiScaleY = presentationSource.CompositionTarget.TransformToDevice.M22;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error(Strings.GetString(14390), ex);
                return false;
            }
        }

        internal static bool NeedsDpiScaling()
        {
            // Outside Windows 10, which includes before UpdateDpiScale has run, this returns true.
            // On Windows 10 it returns false only when both factors are exactly 1, so 1.25 and
            // 1.25 gives true.
            if (!IsWindows10) { return true; } else if (DpiScaleX == 1 && DpiScaleY == 1) { return false; } else { return true; }
        }
    }
}
