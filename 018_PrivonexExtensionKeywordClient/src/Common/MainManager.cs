/*
 * Holds process-wide static state for the main window: the window reference, per-platform accounts
 * and the screen scale factors. InitWindow should run with a window already in the visual tree. It
 * stores the window that RefreshUI calls and lets DPICheck record the OS check and scale factors
 * that MobileOpen later tests. PlatformAccountInfoDic is created on first access and gains a Baidu
 * account through GetBaiduDefaultSpeedAccount, while the Sogou search code reads its Sogou entry.
 * RefreshPermission asks AppGlobal first and only then redraws the window.
 */
using FontAwesome.WPF;
using System.Windows.Media;
using System.Windows.Controls;
using Privonex.Login;
using Pro.Common;
using System;
using System.Collections.Generic;
using System.Media;
using System.Runtime.CompilerServices;
using System.Windows;
using Jw.Common;
using Privonex.ExtensionKeyword.Account.Model;
using Privonex.ExtensionKeyword.Common;
using Privonex.IPC;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Acc;

namespace Privonex.ExtensionKeyword.Client.Common
{
    /// <summary>
    /// 主界面控制
    /// </summary>
    public class MainManager
    {
        /// <summary>
        /// Stays null until InitWindow runs. Until then RefreshUI does nothing.
        /// </summary>
        public static MainWindow MainWindow = null;

        /// <summary>
        /// Backing store for PlatformAccountInfoDic; it is null until the getter first runs.
        /// </summary>
        private static Dictionary<EPlatform, AccountInfo> platformAccountInfo;

        /// <summary>
        /// 这是一个重要的数据源 所有平台账户
        /// </summary>
        public static Dictionary<EPlatform, AccountInfo> PlatformAccountInfoDic
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The dictionary is built once on first read and reused afterwards, so entries
                // written later, such as the Baidu account, persist for the process.
                if (platformAccountInfo == null)
                {
                    // Baidu, Mobile360 and Velsalix start as null entries; readers must check for
                    // null before using an account.
                    platformAccountInfo = new Dictionary<EPlatform, AccountInfo>
                    {
                        {
                            EPlatform.Baidu,
                            null
                        },
                        {
                            EPlatform.Mobile360,
                            null
                        },
                        {
                            EPlatform.Velsalix,
                            null
                        },
                        {
                            EPlatform.Sogou,
                            new AccountInfo
                            {
                                an = "YOUR_SOGOU_USERID",
                                ap = "YOUR_SOGOU_TOKEN"
                            }
                        }
                    };
                }
                return platformAccountInfo;
            }
        }
        /// <summary>
        /// 父窗口控制
        /// </summary>
        public static Func<bool> Login;

        /// <summary>
        /// Device pixels per device-independent pixel: 1.0 means 100% scaling and 1.5 means 150%.
        /// Both keep 1.0 until DPICheck reads a presentation source.
        /// </summary>
        internal static double myDpi_Width = 1.0;
        internal static double myDpi_Height = 1.0;
        /// <summary>
        /// Set by DPICheck from the OS version. MobileOpen looks at the scale factors only when
        /// this is true.
        /// </summary>
        internal static bool IsHighSystem { get; set; }

        /// <summary>
        /// Called from the main window's Loaded: keeps the window for RefreshUI and reads its DPI.
        /// </summary>
        public static void InitWindow(MainWindow aWindow)
        {
            MainWindow = aWindow;
            DPICheck(aWindow);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RefreshPermission(bool isChangeAccount = false)
        {
            // The UI is refreshed only when AppGlobal.RefreshPermission returns true; on false the
            // window keeps its current state.
            if (AppGlobal.RefreshPermission())
            {
                RefreshUI(isChangeAccount);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RefreshUI(bool isChangeAccount = false)
        {
            MainWindow?.RefreshPermission(isChangeAccount);
        }

        /// <summary>
        /// 获取默认速建的账户信息
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetBaiduDefaultSpeedAccount()
        {
            try
            {
                // n counts attempts, so the loop makes at most three calls and stops at the first
                // success. For example, failure, failure, success returns true on the third call.
                var n = 0;
                Result<List<AccInnerBaiduRsp>> result = new Result<List<AccInnerBaiduRsp>>
                {
                    status = ResutStatus.Failure
                };
                while (result.status != ResutStatus.Success && n < 3)
                {
                    n++;
                    // count = 1 asks for one account, matching the single body[0] read below.
                    result = APIServiceV2.GetInnerBaidu(new AccInnerBaiduReq
                    {
                        count = 1
                    });
                    if (result.status == ResutStatus.Success)
                    {
                        // Writes through the property, so the dictionary is built if needed.
                        // Only the first returned account is kept.
                        PlatformAccountInfoDic[EPlatform.Baidu] = new AccountInfo
                        {
                            aid = result.body[0].aid,
                            an = result.body[0].an,
                            ap = result.body[0].ap
                        };
                        return true;
                    }
                }
                // Reached after three non-success results.
                return false;

            }
            catch (Exception ex)
            {
                // Any exception is logged and reported as false, including one from reading
                // body[0] of an empty list.
                ExLog.Common.Print.Error("默认平台账户异常", ex);
                return false;
            }
        }

        /// <summary>
        /// 检测系统DPI设置大于100%时对程序窗体的影响
        /// </summary>
        /// <param name="d">Visual</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DPICheck(Visual d)
        {
            try
            {
                // Major version 10, or version 6.3, sets IsHighSystem and anything else clears it.
                // This runs before the source check, so the flag is set even when DPICheck returns
                // false.
                if (Environment.OSVersion.Version.Major == 10)
                {
                    IsHighSystem = true;
                }
                else if ($"{Environment.OSVersion.Version.Major}.{Environment.OSVersion.Version.Minor}" == "6.3")
                {
                    IsHighSystem = true;
                }
                else
                {
                    IsHighSystem = false;
                }

                // FromVisual returns null for a visual not connected to a presentation source,
                // such as a window not yet shown. In that case the scale factors stay as they were
                // and the method returns false.
                PresentationSource source = PresentationSource.FromVisual(d);
                if (source == null)
                {
                    return false;
                }

                if (source != null)
                {
                    // M11 and M22 are the horizontal and vertical scale of TransformToDevice; at
                    // 125% scaling both are 1.25.
                    myDpi_Width = source.CompositionTarget.TransformToDevice.M11;
                    myDpi_Height = source.CompositionTarget.TransformToDevice.M22;
                }
                return true;
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error("检测系统DPI设置值异常", ex);
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MobileOpen()
        {
            // On other OS versions the scaling check is skipped and true is returned.
            if (!IsHighSystem)
            {
                return true;
            }
            // False comes back only when both factors are exactly 1.0, which also holds if
            // DPICheck never read a source. For example, IsHighSystem true with factors 1.25 and
            // 1.25 returns true.
            if (myDpi_Width == 1.0 && myDpi_Height == 1.0)
            {
                return false;
            }
            return true;
        }
    }
}
