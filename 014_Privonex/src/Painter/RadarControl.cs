using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using Privonex.Compete.Common.CommonModel;

namespace Painter
{
    /// <summary>
    /// 雷达图：每个域名一块多边形，各轴是 RadarObj 的指标，按全部数据的最大值缩放
    /// </summary>
    public class RadarControl : UserControl
    {
        private readonly Canvas canvas = new Canvas();
        private RadarObjData[] datas = new RadarObjData[0];
        private List<MLegend> legends = new List<MLegend>();
        private bool showPoints;

        /// <summary> 画出网格的各层（否则只画轴线） </summary>
        public bool MoreGraphics { get; set; }
        public Brush AreaBrush { get; set; } = Brushes.Black;
        public Brush RadarNetBrush { get; set; } = Brushes.Black;
        public Brush AreaPointBrush { get; set; } = Brushes.Orange;

        public RadarControl()
        {
            Content = canvas;
            SizeChanged += (s, e) => Draw();
        }

        public void SetData(RadarObjData[] aDatas, List<MLegend> aLegends, bool aShowPoints)
        {
            datas = aDatas ?? new RadarObjData[0];
            legends = aLegends ?? new List<MLegend>();
            showPoints = aShowPoints;
            for (int i = 0; i < legends.Count; i++)
            {
                var color = (Color)ColorConverter.ConvertFromString(ChartColorPool.ColorStrings[i % ChartColorPool.ColorStrings.Count]);
                legends[i].Borderbrush = new SolidColorBrush(color);
                legends[i].Fillbrush = new SolidColorBrush(Color.FromArgb(60, color.R, color.G, color.B));
            }
            Draw();
        }

        private void Draw()
        {
            canvas.Children.Clear();
            var first = datas.FirstOrDefault(d => d.radarList != null && d.radarList.Count > 2);
            if (first == null || ActualWidth <= 0 || ActualHeight <= 0) return;
            int axes = first.radarList.Count;
            double radius = Math.Min(ActualWidth, ActualHeight) / 2 - 20;
            var center = new Point(ActualWidth / 2, ActualHeight / 2);
            double max = datas.Where(d => d.radarList != null).SelectMany(d => d.radarList).Select(r => r.DataValue).DefaultIfEmpty(0).Max();
            Func<int, double, Point> at = (i, r) => new Point(center.X + r * Math.Sin(2 * Math.PI * i / axes), center.Y - r * Math.Cos(2 * Math.PI * i / axes));

            for (int ring = MoreGraphics ? 1 : 5; ring <= 5; ring++)
            {
                var net = new Polygon { Stroke = RadarNetBrush, StrokeThickness = 0.5 };
                for (int i = 0; i < axes; i++) net.Points.Add(at(i, radius * ring / 5));
                canvas.Children.Add(net);
            }
            for (int i = 0; i < axes; i++)
            {
                Point end = at(i, radius);
                canvas.Children.Add(new Line { X1 = center.X, Y1 = center.Y, X2 = end.X, Y2 = end.Y, Stroke = RadarNetBrush, StrokeThickness = 0.5 });
                var label = new TextBlock { Text = first.radarList[i].Name, Foreground = AreaBrush };
                Point p = at(i, radius + 12);
                Canvas.SetLeft(label, p.X - 20);
                Canvas.SetTop(label, p.Y - 8);
                canvas.Children.Add(label);
            }
            for (int d = 0; d < datas.Length; d++)
            {
                if (datas[d].radarList == null) continue;
                var legend = d < legends.Count ? legends[d] : null;
                var area = new Polygon { Stroke = legend?.Borderbrush ?? BorderBrush, Fill = legend?.Fillbrush, StrokeThickness = 1.5 };
                for (int i = 0; i < axes && i < datas[d].radarList.Count; i++)
                {
                    Point p = at(i, max > 0 ? radius * datas[d].radarList[i].DataValue / max : 0);
                    area.Points.Add(p);
                    if (showPoints)
                    {
                        var dot = new Ellipse { Width = 5, Height = 5, Fill = AreaPointBrush, ToolTip = datas[d].domain };
                        Canvas.SetLeft(dot, p.X - 2.5);
                        Canvas.SetTop(dot, p.Y - 2.5);
                        canvas.Children.Add(dot);
                    }
                }
                canvas.Children.Insert(0, area);
            }
        }
    }
}
