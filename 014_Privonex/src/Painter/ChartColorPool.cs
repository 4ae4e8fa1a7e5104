/*
 * Holds a shared list of chart colors as #RRGGBB hex strings, filled once by the static
 * constructor before the class is first used. Callers read or change the public list directly.
 */
using System.Collections.Generic;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;


namespace Painter
{
    public static class ChartColorPool
    {
        public static List<string> ColorStrings;
        static ChartColorPool()
        {
            // Entries keep this order and are not deduplicated (several values repeat), so a
            // position in the list does not name a unique color.
            ColorStrings = new List<string>() {
            "#000080",
            "#5F9EA0",
            "#8A2BE2",
            "#5F9EA0",
            "#A52A2A",
            "#D2691E",
            "#FF4500",
            "#007030",
            "#FF6347",
            "#FFA500",
            "#FF00FF",
            "#FFD700",
            "#FFC0CB",
            "#008000",
            "#00FF00",
            "#1133FF",
            "#00FF7F",
            "#0000FF",
            "#00BFFF",
            "#00FFFF",
            "#FFD700",
            "#FF00FF",
            "#FF0000",
            "#007030",
            "#FF0000",
            "#007030",
            "#008000",
            "#100030",
            "#ff0056",
            "#999999",
            "#00c000",
            "#aa0000",
            "#7000a0",
            "#555555",
            "#CD5C5C",
            "#CD853F",
            "#D2B48C",
            "#C71585",
            "#FF7F50",
            "#F4A460",
            "#FFDAB9",
            "#ff9500",
            "#ff9600"

             };

        }

    }
}
