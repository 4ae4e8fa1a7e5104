/*
 * Holds process-wide static state for the keyword extension tool: the signed-in user, the current
 * product package and its remaining days, the permission limits, app settings, window handles and
 * two observable account lists. SyncFreshAllPlatAccountList fetches accounts for five platforms
 * from the service, then queues a rebuild on the UI dispatcher that refills AllPlatAccountList and
 * derives LocPlatAccountList from it through AccountInfoHelper.FindLocAccount. LoadPlatComplate is
 * cleared when that fetch starts and set again when it ends, and SyncFreshLocPlatAccount does
 * nothing while it is false. RefreshPermission copies server limits into the shared Permission
 * object and loads VIP info. SetCurrentUserProduct sets DaysLeft, which IsExpried reads.
 */
using Jw.Common;
using Privonex.ExtensionKeyword.Common;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.DetailPermission;
using Privonex.MainSDK.V2.MyModels.Soft;
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.ExtensionKeyword;
using Privonex.ExtensionKeyword.Account;
using Privonex.ExtensionKeyword.Account.Model;
using Privonex.ExtensionKeyword.ExtensionPermission;
using Pro.Common;
using Pro.Common.FileHelper;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using System.Windows.Interop;

namespace Privonex.ExtensionKeyword.Common
{
    //全局类
    public class AppGlobal
    {
        #region 静态成员
        /// <summary>
        /// Used in the ini key for the default account and in GetPermissions; the account list
        /// fetch passes EProduct.ExtendKeyword instead.
        /// </summary>
        public const EProduct EProductType = EProduct.Kdc;
        public static string ProdctTitle = "";

        public const string ProductName = "小鹿拓词工具";

        /// <summary>
        /// Guards VaildProductDate, the IsExpried read and the field copy in SetPermissionEx.
        /// </summary>
        private static Object mlocker = new Object();

        public static Action UserAccountChanger = null;
        //当前程序版本号
        public static Version ProgramVersion = null;

        public static EPlatform EPlatformType;


        public static Action<long, string, string> AccountTokenUpdater = null;
        public static Action Bid_GuestBinding = null;//投放台免登
        private static MUserCache _mUser = null;

        public static MUserCache CurrentUser
        {
            get => _mUser;
            set => _mUser = value;
        }
        /// <summary>
        /// -1 means not read yet; after the first read the value is cached for the rest of the
        /// process, so later changes to CurrentUser or the ini file are not picked up.
        /// </summary>
        private static long _defaultLoadKey = -1;
        /// <summary>
        /// 获取默认加载关键词账户
        /// </summary>
        public static long DefaultLoadKey
        {
            get
            {
                try
                {
                    if (_defaultLoadKey == -1)
                    {
                        IniFileHelper _iniFileHelper = new IniFileHelper(Path.Combine(ManagerFile.UserDataPath, @"userDir.ini"));
                        // The key joins "loadPlatAcc", the product enum name and the user id, so
                        // product Kdc and Uid 42 read "loadPlatAccKdc42", with "0" as default.
                        // CurrentUser must be set here; when it is null the exception is caught
                        // below and 0 is cached.
                        var idStr = _iniFileHelper.ReadString("defaultLoad", "loadPlatAcc" + AppGlobal.EProductType.ToString() + AppGlobal.CurrentUser.Uid.ToString(), "0");
                        long _id = -1;
                        if (long.TryParse(idStr, out _id))
                        {
                            _defaultLoadKey = _id;
                        }
                        else
                        {
                            // An unparsable entry becomes 0, the same value as a missing one, so 0
                            // stands for no default account.
                            _defaultLoadKey = 0;
                        }
                    }
                }
                catch (Exception e)
                {
                    // Any failure also caches 0, so the ini file is not retried on later reads.
                    _defaultLoadKey = 0;
                    MyLog.Common.Print.Error("不能获取默认的关键词获取账户实体，设置默认账户数据失败", e);
                }
                return _defaultLoadKey;
            }
        }

        private static string _userPlatformKey = "";
        /// <summary>
        /// 平台ID编码Key
        /// </summary>
        public static string UserPlatformKey
        {
            get { return AppGlobal._userPlatformKey; }
            set { AppGlobal._userPlatformKey = value; }
        }



        /// <summary>
        /// Mutated only inside the dispatcher callback of SyncFreshAllPlatAccountList, where it is
        /// cleared and refilled in place.
        /// </summary>
        private static ObservableCollection<MAccount> _AllPlatAccountList = new ObservableCollection<MAccount>();

        /// <summary>
        /// 所有平台账户列表(与服务器同步，无数据就没有服务器列表)
        /// </summary>
        public static ObservableCollection<MAccount> AllPlatAccountList
        {
            get { return _AllPlatAccountList; }
            set { _AllPlatAccountList = value; }
        }

        /// <summary>
        /// 关键词获取账户是否繁忙，如果是繁忙的就不能操作和使用
        /// </summary>
        /// <param name="plat"></param>
        /// <param name="accid"></param>
        /// <returns></returns>
        public static bool GetAccountIsBusy(EPlatform plat, long accid)
        {
            // Linear search for the first entry matching both platform and account id; an account
            // not in the list is reported as not busy.
            foreach (var item in AllPlatAccountList)
            {
                if (item.Plat == plat && item.Aid == accid)
                    return item.IsBusy;
            }
            return false;
        }
        /// <summary>
        /// Returns null when no entry matches, so callers must check before use.
        /// </summary>
        public static MAccount GetAccount(EPlatform plat, long accid)
        {
            foreach (var item in AllPlatAccountList)
            {
                if (item.Plat == plat && item.Aid == accid)
                    return item;
            }
            return null;
        }
        /// <summary>
        /// 设置关键词获取账户缺忙状态
        /// </summary>
        /// <param name="plat"></param>
        /// <param name="accid"></param>
        /// <param name="isbusy"></param>
        public static void SetAccountIsBusy(EPlatform plat, long accid, bool isbusy)
        {
            // Unlike the two lookups above, this updates every matching entry, not just the first.
            foreach (var item in AllPlatAccountList)
            {
                if (item.Plat == plat && item.Aid == accid)
                    item.IsBusy = isbusy;
            }
        }

        private static bool _loadPlatComplate = false;

        public static bool LoadPlatComplate
        {
            get => _loadPlatComplate;
            set => _loadPlatComplate = value;
        }

        /// <summary>
        /// 更新列表信息
        /// </summary>
        public static void SyncFreshLocPlatAccount()
        {
            // Returns silently while a full refresh is running or before the first one has
            // finished.
            if (AppGlobal.LoadPlatComplate == false)
                return;
            // The returned sequence is discarded here, whereas the full refresh copies it into
            // LocPlatAccountList.
            AccountInfoHelper.FindLocAccount(AppGlobal.AllPlatAccountList);
        }
        /// <summary>
        /// 异步刷新全平台账户缓存
        /// </summary>
        public static void FreshAllPlatAccountList()
        {
            // Runs the synchronous refresh on a pool thread and returns at once; exceptions are
            // caught and logged inside it.
            System.Threading.ThreadPool.QueueUserWorkItem(delegate (object obj)
            {
                SyncFreshAllPlatAccountList();
            });
        }
        /// <summary>
        /// 同步更新平台账户缓存
        /// </summary>
        public static void SyncFreshAllPlatAccountList()
        {
            try
            {
                AppGlobal.LoadPlatComplate = false;
                // Requests accounts of five platforms in one call.
                var res = APIServiceV2.GetAccList(new List<EPlatform>() { EPlatform.Bid, EPlatform.Baidu, EPlatform.So, EPlatform.Velsalix, EPlatform.S360 }, EProduct.ExtendKeyword);
                if (res.status != ResutStatus.Success)
                {
                    MyLog.Common.Print.Error("更新平台账户缓存失败：" + res.GetFirstErroMsg());
                    // On failure both lists keep their previous contents, and the finally block
                    // still sets LoadPlatComplate.
                    return;
                }
                var mAccountList = res.body;
                // A null body is treated as an empty list, which empties both collections in the
                // callback below.
                if (mAccountList == null)
                    mAccountList = new List<ResAccList>();
                // BeginInvoke only queues the rebuild on the UI thread, so the finally block can
                // set LoadPlatComplate to true before the lists are actually refilled.
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        AppGlobal.AllPlatAccountList.Clear();
                        foreach (ResAccList item in mAccountList)
                        {
                            AppGlobal.AllPlatAccountList.Add(new MAccount(item));
                        }
                        // The list is cleared and refilled rather than replaced, so code holding
                        // the same collection instance sees the new items.
                        AppGlobal.LocPlatAccountList.Clear();
                        foreach (var item in AccountInfoHelper.FindLocAccount(AppGlobal.AllPlatAccountList))
                        {
                            AppGlobal.LocPlatAccountList.Add(item);
                        }
                    }));
            }
            catch (Exception e)
            {
                MyLog.Common.Print.Error("更新平台账户缓存失败", e);
            }
            finally
            {
                AppGlobal.LoadPlatComplate = true;
            }
        }



        private static ObservableCollection<MAccount> _LocPlatAccountList = new ObservableCollection<MAccount>();
        /// <summary>
        /// 检测匹配的平台关键只账户列表(与本地比匹配，无缓存就没有)
        /// </summary>
        public static ObservableCollection<MAccount> LocPlatAccountList
        {
            get { return _LocPlatAccountList; }
            set { _LocPlatAccountList = value; }
        }

        public static List<AboutData> SoftAboutUs;

        public static ConcurrentDictionary<string, string> CurrentWeiXinQRCode = null;

        /// <summary>
        /// 当前选择用户信息包
        /// </summary>
        public static ResPers CurrentUserProduct { get { return _currentUserProduct; } }

        private static ResPers _currentUserProduct = null;
        /// <summary>
        /// Starts at the moment the class is loaded and changes only through the setter.
        /// </summary>
        private static DateTime _vaildProductDate = DateTime.Now;
        private static bool _isTrial = false;//是否时试用
        private static ResPers _vipInfo = null;//用户VIP信息
        /// <summary>
        /// 设置当前选择用户信息包
        /// </summary>
        /// <param name="_productViewModel"></param>
        public static void SetCurrentUserProduct(ResPers _productViewModel, PermissionExtentensionKeyword detailPermission)
        {
            _currentUserProduct = _productViewModel;
            if (_productViewModel == null)
            {
                _daysLeft = 0;
                return;
            }
            if (detailPermission.IsFree)
            {
                _daysLeft = 0;
                _isTrial = true;
            }
            else
            {
                _isTrial = false;
                _daysLeft = Pro.Common.MyTools.GetDateTimeDaysDiff(_productViewModel.CDate, _productViewModel.BDate);
                if (_daysLeft < 0)
                {
                    _daysLeft = 0;
                    MyLog.Common.Print.Error("用户产品服务时间异常！");
                    return;
                }
                //用来计算 本次使用结束日期
                _daysLeft = Pro.Common.MyTools.GetDateTimeDaysDiff(_productViewModel.EDate.AddDays(1), _productViewModel.CDate);
            }

        }
        /// <summary>
        /// 考虑到程序运行时间过长，而导出数据需要时间较长，超过一小时，造成时间没跨越，而功能已经到期了，提前记录到期时间
        /// </summary>
        public static DateTime VaildProductDate
        {
            get { lock (mlocker) { return _vaildProductDate; } }
            set { lock (mlocker) { _vaildProductDate = value; } }
        }
        /// <summary>
        /// 是否已经过期
        /// </summary>
        public static bool IsExpried
        {
            // Any DaysLeft of zero or below counts as expired, which covers a null package, a free
            // trial and bad dates alike.
            get { lock (mlocker) { return DaysLeft <= 0; } }
        }
        /// <summary>
        /// 是否是试用
        /// </summary>
        public static bool IsTrial
        {
            get { return _isTrial; }
        }
        /// <summary>
        /// 设置当前竞价产品权限
        /// </summary>
        /// <param name="_permissionBid"></param>
        public static void SetPermissionEx(ToolExtendKeywordDetails _permissionBid)
        {
            // A null argument is ignored and the previous limits stay in force.
            if (_permissionBid == null)
                return;

            lock (mlocker)
            {
                // Fields are copied into the existing Permission object instead of replacing it,
                // so references taken earlier see the new limits.
                Permission.seedkcount = _permissionBid.seedkcount;
                Permission.diskcount = _permissionBid.diskcount;
                Permission.discontaink = _permissionBid.discontaink;
                Permission.disexcludek = _permissionBid.disexcludek;
            }
        }

        /// <summary>
        /// 用户VIP信息
        /// </summary>
        public static ResPers VipInfo { get { return _vipInfo; } }

        /// <summary>
        /// 用户是否是VIP
        /// </summary>
        public static bool IsVip
        {
            get
            {
                // False both when VIP info was never loaded and when it is loaded with another
                // type.
                if (_vipInfo != null && _vipInfo.Type == PType.VIP)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// 扩展关键词的权限
        /// </summary>
        private static PermissionExtentensionKeyword _permissionEx = new PermissionExtentensionKeyword()
        {
            diskcount = -1,
            seedkcount = 50,
            discontaink = false,
            disexcludek = false
        };
        /// <summary>
        /// 使用期限
        /// </summary>
        private static int _daysLeft = 0;
        public static PermissionExtentensionKeyword Permission
        {
            get { return _permissionEx; }
        }

        /// <summary>
        /// 剩余使用期限
        /// </summary>
        public static int DaysLeft
        {
            get { return _daysLeft; }
        }
        /// <summary>
        /// 是否是游客
        /// </summary>
        public static bool IsGuest
        {
            // Guest mode means no CurrentUser is set; DefaultLoadKey needs a user and caches 0
            // without one.
            get { return CurrentUser == null; }
        }

        public static bool RefreshPermission()
        {
            var res = APIServiceV2.GetPermissions(AppGlobal.EProductType, out ToolExtendKeywordDetails _permissionExTemp);
            // When any part of the permission reply is missing the method returns false before
            // touching Permission or the VIP info.
            if (res.body == null || res.status != ResutStatus.Success || _permissionExTemp == null)
            {
                return false;
            }
            SetPermissionEx(_permissionExTemp);
            // _vipInfo is overwritten through the out argument whatever the call returns, and the
            // method returns this call's result, so it can return false after Permission was
            // already updated.
            bool ret = APIServiceV2.GetVipInfo(out _vipInfo,out string _redeemCode);
            // Clamps saved counts only for a loaded non-VIP user with a real limit. With diskcount
            // 200, SingleCount 500 becomes 200 while MulitCount 100 stays; the setting is then
            // saved back.
            if (ret && _vipInfo != null && _vipInfo.Type != PType.VIP && Permission.diskcount != -1)
            {
                var setting = AppSystemConfig.GetViewSetting();
                if (setting != null)
                {
                    if (setting.SingleCount > Permission.diskcount)
                        setting.SingleCount = Permission.diskcount;
                    if (setting.MulitCount > Permission.diskcount)
                        setting.MulitCount = Permission.diskcount;
                    AppSystemConfig.SetViewSetting(setting);
                }
            }
            return ret;
        }

        public static AppBidSettingItem AppSetting
        {
            get
            {
                // Loaded from AppSystemConfig on first access; SetAppSetting only replaces this
                // cached object.
                if (_AppSetting == null)
                {
                    _AppSetting = AppSystemConfig.GetAppSetting();
                }
                return _AppSetting;
            }
        }
        private static AppBidSettingItem _AppSetting = null;
        public static void SetAppSetting(AppBidSettingItem _msetting)
        {
            _AppSetting = _msetting;
        }


        private static long _defaultAccID = 0;
        public static long DefaultAccID
        {
            get => _defaultAccID;
            set => _defaultAccID = value;
        }

        /// <summary>
        /// 启动方的就柄
        /// </summary>
        public static IntPtr HostHandle
        {
            get => _hostHandle;
            set => _hostHandle = value;
        }

        public static string AppUnique
        {
            get => appUFlag;
            set => appUFlag = value;
        }

        /// <summary>
        /// 当前程序的就柄
        /// </summary>
        public static IntPtr SelfHandle
        {
            get
            {
                // Returns IntPtr.Zero when there is no application object or no main window yet.
                if (Application.Current != null && Application.Current.MainWindow != null)
                {
                    return new WindowInteropHelper(Application.Current.MainWindow).Handle;
                }
                return IntPtr.Zero;
            }
        }
        private static IntPtr _hostHandle = IntPtr.Zero;
        private static string appUFlag = "";
        #endregion

        /// <summary>
        /// 当前启动模式
        /// </summary>
        public static EProduct EProductStartType = 0;



        /// <summary>
        /// 用户登录方式
        /// </summary>
        public static ELogonWayType LogonWayType = 0;
        public const string PlatformFlag = "from:platform";
        public static Action ActivatePlatform;//平台激活钩子
    }
}
