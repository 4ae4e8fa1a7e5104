/*
 * Holds the client's process-wide state as static members: current user, product and permission
 * limits, remaining days, settings, window handles and callbacks set by other parts of the client.
 * SetCurrentUserProduct works out the trial flag and DaysLeft, and IsExpried reads DaysLeft, so it
 * must run before expiry is checked. DefaultLoadKey and AppSetting load from disk on first read
 * and keep the value afterwards. A single lock object guards VaildProductDate, IsExpried and
 * SetPermissionEx; the other fields are read and written without it.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Privonex.ClientShell;
using Privonex.ClientShell.MainSDK;
using Privonex.ClientShell.WebParserEngine;

using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyModels.Soft;
using Privonex.MainSDK.V2.MyModels.User;
using System.Windows;
using System.Windows.Interop;
using Privonex.ExtensionKeyword.Client.ExtensionPermission;
using Privonex.MainSDK.V2.MyModels.DetailPermission;
using Pro.Common;
using Jw.Common;
namespace Privonex.ExtensionKeyword.Client.Common
{
    /// <summary>
    /// 类型：软件全局变量
    /// </summary>
    public class AppGlobal
    {
        /// <summary>
        /// Used in the ini key for DefaultLoadKey, where ToString gives the enum name.
        /// </summary>
        public const EProduct EProductType = EProduct.ExtensionKeyword;
        public static string ProdctTitle = "";//产品标题
        public const string ProductName = "小鹿拓词工具";
        /// <summary>
        /// 提升下性能
        /// </summary>
        static object LockThis = "LY42344K9xJSY8U1K#eh2zfLDejAyZBBflcHM4L0JUP8Z6uHS88jL2GApttl";
        /// <summary>
        /// 当监听到发生了操作账号、退出操作等更新账号列表信息
        /// </summary>
        public static Action UserAccountChanger = null;
        /// <summary>
        /// 程序版本
        /// </summary>
        public static Version ProgramVersion = null;
        /// <summary>
        /// 产品划分 
        /// </summary>
        public static EPlatform EPlatformType;
        /// <summary>
        /// 账户修改时，更新Kp与PWD。主要用于导入Account.xls
        /// </summary>
        public static Action<long, string, string> AccountTokenUpdater = null;
        /// <summary>
        /// 游客方式启动时，完善账户信息，以备后期自动登录后获取Kp与PWD
        /// </summary>
        public static Action Bid_GuestBinding;
        /// <summary>
        /// 当前账户
        /// </summary>
        static MUserCache _currentUser;
        /// <summary>
        /// 当前用户
        /// </summary>
        public static MUserCache CurrentUser
        {
            set { _currentUser = value; }
            get { return _currentUser; }
        }
        /// <summary>
        /// -1 means not yet read; 0 means no account or the read failed.
        /// </summary>
        static long _lastLoadKey = -1;
        /// <summary>
        /// 获取加载账户,包括账户和平台信息
        /// 0表示没有
        /// </summary>
        public static long DefaultLoadKey
        {
            get
            {
                try
                {
                    // A stored value of -1, which is also the default when the key is missing,
                    // leaves the field at -1, so the file is read again on every access until
                    // another value appears.
                    if (_lastLoadKey == -1)
                    {
                        // The key joins the product name and uid, e.g. uid 42 gives
                        // "LoadKey_ExtensionKeyword42", so each user of this product keeps a
                        // separate value.
                        string _skey = new Pro.Common.FileHelper.IniFileHelper(System.IO.Path.Combine(ManagerFile.UserDataPath, ManagerFile.CommonIniName)).ReadString(ManagerFile.SoftGlobalSection, "LoadKey_" + EProductType.ToString() + CurrentUser.Uid, "-1");
                        long flag = -1;
                        if (long.TryParse(_skey, out flag))
                        {
                            _lastLoadKey = flag;
                        }
                        else
                        {
                            // Text that is not a number is cached as 0, so a damaged entry is not
                            // read again.
                            _lastLoadKey = 0;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors such as CurrentUser still being null also end as 0 and are cached.
                    _lastLoadKey = 0;
                    ExLog.Common.Print.Error("读取账户加载key错误", ex);
                }
                return _lastLoadKey;
            }
        }

        static string _currentUserPlatformKey;
        /// <summary>
        /// 当前用户所属渠道
        /// </summary>
        public static string UserPlatformKey
        {
            set { _currentUserPlatformKey = value; }
            get { return _currentUserPlatformKey; }
        }

        /// <summary>
        /// 只有在登录时才有效，后期不允许访问下面全局配置项使用CurrentUserProduct--所属产品
        /// </summary>
        static ResPers _currentUserProduct;
        /// <summary>
        /// 获取当前用户的产品
        /// </summary>
        public static ResPers CurrentUserProduct
        {
            get { return _currentUserProduct; }
        }

        /// <summary>
        /// 产品有效时间,主要用于过滤GroupOperation的产品更新
        /// </summary>
        static DateTime _productVaildDate = DateTime.Now;
        /// <summary>
        /// 在更新产品权限高级信息后，需要更新有效天数
        /// </summary>
        public static void SetCurrentUserProduct(ResPers _productViewModel,PermissionExtentensionKeyword detailPermission)
        {
            _currentUserProduct = _productViewModel;
            // A null product sets the days to 0 but leaves the trial flag as it was;
            // detailPermission is not read in this case.
            if (_productViewModel == null)
            {
                _daysLeft = 0;
                return;
            }
            //判断试用
            if (detailPermission.IsFree)
            {
                // Free accounts get 0 days, so IsExpried reports them as expired as well as trial.
                _daysLeft = 0;
                _isTrial = true;
                return;
            }
            _isTrial = false;
            //计算剩余时间
            _daysLeft = MyTools.GetDateTimeDaysDiff(_productViewModel.CDate, _productViewModel.BDate);
            // The first difference, between CDate and BDate, only serves as a check; if it is
            // negative the days stay 0 and the end-date calculation is skipped.
            if (_daysLeft < 0)
            {
                _daysLeft = 0;
                ExLog.Client.Print.Error("计算有效期为负数，请检查时间参数是否正确");
                return;
            }
            // The stored count comes from a second call with EDate moved one day later, measured
            // against CDate.
            _daysLeft = MyTools.GetDateTimeDaysDiff(_productViewModel.EDate.AddDays(1), _productViewModel.CDate);
        }
        public static DateTime VaildProductDate
        {
            // The date starts as the time the type was first used.
            get { lock (LockThis) { return _productVaildDate; } }
            set { lock (LockThis) { _productVaildDate = value; } }
        }
        public static bool IsExpried
        {
            // True whenever DaysLeft is 0 or less, which includes trial accounts and a null
            // product.
            get { lock (LockThis) { return DaysLeft <= 0; } }
        }
        /// <summary>
        /// 是否试用账户
        /// </summary>
        static bool _isTrial = false;
        public static bool IsTrial { get { return _isTrial; } }

        /// <summary> 
        /// 只用于绑定
        /// </summary>
        static PermissionExtentensionKeyword _permission = new PermissionExtentensionKeyword()
        {
            diskcount = -1
            ,
            seedkcount = 100
            ,
            discontaink = false
            ,
            disexcludek = false
        };
        /// <summary>
        /// 写入当前账户权限范围
        /// </summary>
        public static void SetPermissionEx(ToolExtendKeywordDetails _permissionBid)
        {
            // A null argument keeps the earlier limits, or the defaults above if none were set.
            if (_permissionBid == null) { return; }
            // Fields are copied into the existing instance instead of replacing it, so anyone
            // holding the object from Permission sees the new limits.
            lock (LockThis)
            {
                _permission.seedkcount = _permissionBid.seedkcount;
                _permission.diskcount = _permissionBid.diskcount;
                _permission.discontaink = _permissionBid.discontaink;
                _permission.disexcludek = _permissionBid.disexcludek;
            }
        }
        /// <summary>
        /// 获取当前账户权限范围
        /// </summary>
        public static PermissionExtentensionKeyword Permission
        {
            // Returns the shared instance itself; changes made by the caller change the global
            // limits.
            get { return _permission; }
        }
        /// <summary>
        /// 账户有效天数
        /// </summary>
        static int _daysLeft=0;
        /// <summary>
        /// 账户剩余天数
        /// </summary>
        public static int DaysLeft
        {
            get { return _daysLeft; }
        }
        /// <summary>
        /// 软件设置实体
        /// </summary>
        static AppBidSettingItem _appSetting=null;
        /// <summary>
        /// 当前软件设置实体
        /// </summary>
        public static AppBidSettingItem AppSetting
        {
            // Loaded on first read; after SetAppSetting(null) the next read loads it again.
            get { if (_appSetting == null) { _appSetting = AppSystemConfig.GetAppSetting(); }return _appSetting; }
        }
        /// <summary>
        /// 设置软件配置
        /// </summary>
        public static void SetAppSetting(AppBidSettingItem _msetting)
        {
            _appSetting = _msetting;
        }
        /// <summary>
        /// 获取默认账户的ID(Bid模块设置)
        /// </summary>
        static long _defaultAccountID = 0;
        /// <summary>
        /// 获取默认账户的ID(Bid模块设置)
        /// </summary>
        public static long DefaultAccID
        {
            set { _defaultAccountID = value; }
            get { return _defaultAccountID; }
        }
        public static EProduct EProductStartType=0;
        public static MainSDK.V2.MyEnums.ELogonWayType LogonWayType =0;
        /// <summary>
        /// 主程序句柄
        /// </summary>
        static IntPtr _hostHandle;
        /// <summary>
        /// 获取和设置主程序句柄
        /// </summary>
        public static IntPtr HostHandle
        {
            get { return _hostHandle; }
            set { _hostHandle = value; }
        }
        static string _appUnique;
        /// <summary>
        /// 应用程序惟一标识符
        /// </summary>
        public static string AppUnique
        {
            get { return _appUnique; }
            set { _appUnique = value; }
        }
        /// <summary>
        /// 当前句柄
        /// </summary>
        public static IntPtr SelfHandle
        {
            get
            {
                // Returns zero when there is no WPF application or main window yet.
                if (Application.Current != null && Application.Current.MainWindow != null)
                {
                    // WindowInteropHelper gives zero here until the window's native handle has
                    // been created.
                    return new WindowInteropHelper(Application.Current.MainWindow).Handle;
                }
                return System.IntPtr.Zero;
            }
        }
        /// <summary>
        /// 平台约定的Key
        /// </summary>
        public const string PlatformFlag = "from:platform";
        /// <summary>
        /// 当主程序激活时执行
        /// </summary>
        public static Action ActivatePlatform;
        /// <summary>
        /// 当前扫码二维码
        /// </summary>
        public static ConcurrentDictionary<string, string> CurrentWeiXinQRCode=null;
        /// <summary>
        /// 关于我们信息
        /// </summary>
        public static List<AboutData> SoftAboutUs;
    }
}
