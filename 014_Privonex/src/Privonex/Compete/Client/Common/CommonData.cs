using System;
using System.Windows.Media;
using Painter;

namespace Privonex.Compete.Client.Common
{
    /// <summary>
    /// 图表的配色
    /// </summary>
    public static class CommonData
    {
        /// <summary>
        /// 竞争度散点的颜色：0 分为绿色，100 分为红色，中间按分数过渡
        /// </summary>
        public static Brush GetCpChartBrushe(int aScore)
        {
            double t = Math.Max(0, Math.Min(100, aScore)) / 100.0;
            return new SolidColorBrush(Color.FromRgb((byte)(255 * t), (byte)(180 * (1 - t)), 60));
        }

        /// <summary>
        /// 柱状图第 aIndex 个系列的颜色，取自图表色板
        /// </summary>
        public static Brush GetCdChartBrushe(int aIndex)
        {
            string color = ChartColorPool.ColorStrings[Math.Abs(aIndex) % ChartColorPool.ColorStrings.Count];
            return new SolidColorBrush((Color)ColorConverter.ConvertFromString(color));
        }
    }
}
