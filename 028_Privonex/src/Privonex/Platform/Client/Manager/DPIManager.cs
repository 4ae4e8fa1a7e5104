/// <summary>
/// 这个_DPIManager.cs是为了能够让界面完美显示和缩放，而专门配置的;
/// <para>需求： UpdateDPI 要用在 MainWindow中的 Window_SizeChanged消息中才可以;</para>
/// <para>需求： UpdateDPI要用在 Window_Loaded消息中才可以, 保证一交互就有;</para>
/// <para>PS: 其他地方基本没有影响, 统一用DPIManager.DPI_X和DPIManager.DPI_Y即可;</para>
/// <para>XAML坐标，均使用设备独立单位，而鼠标和键盘消 coord transform from pixel to dip; This value is 1.0 at 96dpi</para>
/// <para>XAML坐标，均使用设备独立单位，设备独立分辨率,以及像素(物理)分辨率;</para>
/// <para>XAML坐标，均使用设备独立单位，以后到了其他4K屏幕下面也能够自动放大，而不是小小一个显示界面;</para>
/// </summary>
using System;
using System.Windows;
using System.Windows.Media;

using Privonex.Platform.Domain.Common;
using System.Runtime.CompilerServices;
namespace Privonex.Platform.Client.Manager
{
    public class DPIManager
    {
        /// <summary>
        /// dip(设备独立像素) 与 pixel比率
        /// </summary>
        public static double DPI_X = 1;
        /// <summary>
        /// Both ratios start at 1, the 96-dpi value, and stay there until UpdateDPI succeeds, so
        /// code that reads them earlier sees no scaling.
        /// </summary>
        public static double DPI_Y = 1;

        /// <summary>
        /// 综合实际像素下来的一个问题就是,win10下面的DPIManager不工作,可能使用了缩放,为了实现正常显示,只好反算取1了;
        /// </summary>
        static bool _IsWin10 = false;
        public static bool IsWin10
        {
            get
            {
                return _IsWin10;
            }
            set
            {
                _IsWin10 = value;
            }
        }

        /// <summary>
        /// 更新DPI数据，
        /// <para>必须要在Window_Loaded中调用一次才有用;</para>
        /// </summary>
        /// <param name="aVisual"></param>
        public static bool UpdateDPI(Visual aVisual)
        {
            try
            {
                //win10全部特殊处理掉;
                if (Environment.OSVersion.Version.Major == 10)
                {
                    IsWin10 = true;
                }
                else if ($"{Environment.OSVersion.Version.Major}.{Environment.OSVersion.Version.Minor}" == "6.2")
                {
                    IsWin10 = true;
                }
                else
                    IsWin10 = false;

                // With no presentation source, e.g. a visual not yet connected to a window, the
                // method returns false and keeps the previous ratios.
                PresentationSource ps = PresentationSource.FromVisual(aVisual);
                if (ps == null)
                    return false;
                if (ps != null)
                {
                    // M11 and M22 of the device transform give device pixels per DIP; at 144 dpi
                    // both are 1.5, at 96 dpi both are 1.
                    DPI_X = ps.CompositionTarget.TransformToDevice.M11;
                    DPI_Y = ps.CompositionTarget.TransformToDevice.M22;
                }
                return true;
            }
            catch (Exception ee)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("UpdateDPI", ee);
                return false;
            }
        }

        /// <summary>
        /// 为了处理win10的问题,大部分正常的功能操作需要的DPI都是==100%,那么我们直接特殊处理下面的结果,统一返回false;
        /// </summary>
        /// <returns></returns>
        public static bool CheckDPISpecial()
        {
            //win7就正常处理即可;
            if (!IsWin10)
                return true;

            // On a flagged system, false comes back only when both ratios are exactly 1; e.g. 125%
            // scaling gives 1.25 and returns true.
            if (DPI_X == 1 && DPI_Y == 1)
                return false;
            return true;
        }
    }
}
