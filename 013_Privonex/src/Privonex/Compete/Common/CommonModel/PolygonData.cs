/*
 * Carries what is needed to draw one polygon: fill and stroke brushes, stroke thickness, its
 * points, a legend item, and callbacks for mouse move and mouse leave.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace Privonex.Compete.Common.CommonModel
{
    public class PolygonData
    {
        public Brush Fill { get; set; }
        public Brush Stroke { get; set; }
        public double StrokeThickness { get; set; }

        //内部数据
        public List<Point> Points { get; set; }

        //Legend
        public MLegend MLegend { get; set; }

        //TipResume
        public Action<object, MouseEventArgs> Mouse_Leave { get; set; }
        public Action<object, MouseEventArgs> Mouse_Move { get; set; }
    }

}
