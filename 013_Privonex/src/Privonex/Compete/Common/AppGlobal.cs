/*
 * Holds process-wide state for the client in static members: window handles, the signed-in user,
 * the licensed product with its remaining days, VIP info and the client settings. UpdateUserRight
 * drives licensing. It fetches permissions, passes the first entry to SetCurrentUserProduct, which
 * derives DaysLeft, and then loads VIP info. IsExpried, IsVip and VipInfo read those results.
 * Settings load lazily through AppSystemCofig on first access, and UI code hooks in through the
 * public delegate fields.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Interop;

using Jw.Common;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyModels.DetailPermission;
using Privonex.MainSDK.V2.MyModels.Soft;
using Privonex.MainSDK.V2.MyModels.User;
using Pro.Common;
using Pro.Common.EventHandler;

namespace Privonex.Compete.Common
{
    public class AppGlobal
    {

        #region 常量

        public const EProduct EProductType = EProduct.AL小鹿竞争2025;

        public static string ProdctTitle = "";

        /// <summary>
        /// 日志中标记本程序的模块名
        /// </summary>
        public static string Program_MonitoringModuleName = "Privonex.Compete.Client";

        /// <summary>
        /// 产品名称
        /// </summary>
        public const string ProductName = "小鹿竞争";

        public const string PlatformFlag = "from:platform";

        #endregion

        #region 公共静态属性

        /// <summary>
        /// Shared lock for VaildProductDate and IsExpried, so reads and writes of the validity date
        /// are serialized against each other.
        /// </summary>
        private static object ProductObjLock = new object();

        /// <summary>
        /// 账户变动操作后用于界面刷新
        /// </summary>
        public static CallBackHandler AccountDeleteUIHandler = null;


        /// <summary>
        /// 账户变动后操作，用于界面刷新
        /// </summary>
        public static CallBackHandler AccountAddUIHandler = null;

        public static Action UserAccountChanger = null;

        /// <summary>
        /// 程序运行的版本号
        /// </summary>
        public static string ProgramVersion = "PC客户端内部方案[890]";

        /// <summary>
        /// 程序启动类型（小鹿竞争，小鹿挂机等）
        /// </summary>
        public static Jw.Common.EProduct EProductStartType = EProduct.Unknow;

        /// <summary>
        /// 程序唯一标志
        /// </summary>
        public static string AppUnique
        {
            get;
            set;
        }

        /// <summary>
        /// 程序启动句柄
        /// </summary>
        public static IntPtr HostHandle
        {
            get;
            set;
        }


        /// <summary>
        /// 默认账号ID
        /// </summary>
        public static long DefaultAccID
        {
            get;
            set;
        }

        public static string UserPlatformKey
        {
            get;
            set;
        }

        /// <summary>
        /// 程序窗体句柄（用于高亮显示后切换）
        /// </summary>
        public static IntPtr SelfHandle
        {
            get
            {
                // Guards against reads before the WPF application or its main window exists, for
                // example during startup or from a non-UI host.
                if (Application.Current != null && Application.Current.MainWindow != null)
                {
                    // WindowInteropHelper.Handle is IntPtr.Zero until the window's native handle
                    // has been created, so early callers can still get zero here.
                    return new WindowInteropHelper(Application.Current.MainWindow).Handle;
                }
                return IntPtr.Zero;
            }
        }

        /// <summary>
        /// 当前使用的用户
        /// </summary>
        public static MUserCache CurrentUser
        {
            get;
            set;
        }

        private static long LastAmtDiff = -1;

        /// <summary>
        /// 当前的产品
        /// </summary>
        public static ResPers CurrentUserProduct
        {
            get { return _productViewModel; }
        }

        public static ToolCompeteDetails ToolCompeteDetails
        {
            get { return toolCompeteDetails; }
        }

        private static ResPers _productViewModel;

        private static ToolCompeteDetails toolCompeteDetails;

        /// <summary>
        /// 设置当前产品
        /// </summary>
        /// <param name="_productViewModel"></param>
        public static void SetCurrentUserProduct(Privonex.MainSDK.V2.MyModels.User.ResPers _productViewModel, ToolCompeteDetails toolCompeteDetails)
        {
            // Both values are stored before any check, so a null product still replaces the
            // previous one and clears the details.
            AppGlobal._productViewModel = _productViewModel;
            AppGlobal.toolCompeteDetails = toolCompeteDetails;
            if (_productViewModel == null)
            {
                DayLeft = 0;
                return;
            }
            // The first difference is only a sanity check on the product's CDate and BDate. A
            // negative result is treated as bad licensing data, so DaysLeft is forced to 0 and the
            // later count is skipped.
            DayLeft = Pro.Common.MyTools.GetDateTimeDaysDiff(_productViewModel.CDate, _productViewModel.BDate);
            if (DayLeft < 0)
            {
                DayLeft = 0;
                ApplicationLogging.LogProvider.Log.Print.Error("授权天数不正确");
                return;
            }
            // The real remaining-day count runs from CDate to the end date. EDate is given one
            // extra day so the end date itself is counted.
            DayLeft = Pro.Common.MyTools.GetDateTimeDaysDiff(_productViewModel.EDate.AddDays(1), _productViewModel.CDate);
        }

        private static DateTime InnerValidProductDate = DateTime.Now;


        /// <summary>
        /// 授权产品的有效期
        /// </summary>
        public static DateTime VaildProductDate
        {
            get
            {
                lock (ProductObjLock)
                {
                    return InnerValidProductDate;
                }
            }
            set
            {
                lock (ProductObjLock)
                {
                    InnerValidProductDate = value;
                }
            }
        }

        /// <summary>
        /// 授权是否已到期
        /// </summary>
        public static bool IsExpried
        {
            get
            {
                lock (ProductObjLock)
                {
                    // DaysLeft starts at 0, so the product reads as expired until
                    // SetCurrentUserProduct has stored a positive count.
                    return (AppGlobal.DaysLeft <= 0);
                }
            }
        }

        private static bool ProductIsTrial = false;

        /// <summary>
        /// 是否试用版
        /// </summary>
        public static bool IsTrial
        {
            get { return ProductIsTrial; }
        }

        private static int DayLeft = 0;

        /// <summary>
        /// 剩余的授权时间
        /// </summary>
        public static int DaysLeft
        {
            get { return DayLeft; }
        }

        /// <summary>
        /// 没有登录时为空
        /// </summary>
        private static List<ResAccList> FastLoginList = new List<ResAccList>();

        /// <summary>
        /// Returns false without touching state if the response has no body, an empty body, a
        /// nonzero status or no details. Otherwise the first permission entry becomes the current
        /// product even when the VIP lookup that follows fails, and that lookup's result is
        /// returned.
        /// </summary>
        public static bool UpdateUserRight()
        {

            var res = APIService.GetPermissions(AppGlobal.EProductType, out ToolCompeteDetails toolCompeteDetails);

            if (res.body == null || res.body.Count <= 0 || res.status != 0 || toolCompeteDetails == null)
            {
                return false;
            }

            AppGlobal.SetCurrentUserProduct(res.body[0], toolCompeteDetails);
            string ErrorMessage = null;
            return APIService.GetVipInfo(out _vipInfo, out ErrorMessage);
        }


        private static ResPers _vipInfo = null;

        /// <summary>
        /// 这个里面包含了插件的类型等信息哦，试用什么的都有
        /// </summary>
        public static ResPers VipInfo
        {
            get
            {
                return _vipInfo;
            }
        }


        /// <summary>
        /// 判断是否VIP
        /// </summary>
        public static bool IsVip
        {
            get
            {

                // _vipInfo stays null until UpdateUserRight has run GetVipInfo, so IsVip is false
                // before then.
                if (_vipInfo != null && _vipInfo.Type == PType.VIP)
                {

                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 验证是否游客身份
        /// </summary>
        /// <returns>是游客权限返回true</returns>
        public static bool ValidGuestUser(bool isEditor = false)
        {
            // A null or empty Mobile counts as a guest. The binding prompt is skipped when
            // isEditor is true. An exception, such as one from a null CurrentUser, is logged and
            // the method returns false, not true.
            try
            {
                if (string.IsNullOrEmpty(CurrentUser.Mobile))
                {
                    if (!isEditor && Bid_GuestBinding != null)
                    {
                        Bid_GuestBinding();
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                ApplicationLogging.LogProvider.Log.Print.Error("验证游客权限", ex);
                return false;
            }
        }


        /// <summary>
        /// 手机号未绑定时触发绑定窗口弹出
        /// </summary>
        public static Action Bid_GuestBinding;

        public static List<AboutData> SoftAboutUs = new List<AboutData>();

        private static AppCompeteSettingItem APPSetting = null;

        /// <summary>
        /// 竞争客户端的设置项
        /// </summary>
        public static AppCompeteSettingItem AppSetting
        {
            get
            {
                // The first read loads from disk through AppSystemCofig.GetAppSetting, which also
                // applies the proxy and security-protocol values as a side effect.
                if (APPSetting == null)
                {
                    APPSetting = AppSystemCofig.GetAppSetting();
                }
                return APPSetting;
            }
        }

        /// <summary>
        /// Replaces only the cached object. It neither writes the file nor applies the HTTP
        /// settings; AppSystemCofig.SetAppSetting does both.
        /// </summary>
        public static void SetAppSetting(AppCompeteSettingItem _msetting)
        {
            APPSetting = _msetting;
        }

        #endregion
    }
}
