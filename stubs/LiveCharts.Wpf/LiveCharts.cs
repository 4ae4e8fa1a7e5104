// Stand-in for the LiveCharts / LiveCharts.Wpf packages (not served on NuGet here): series
// collections, chart values, scatter points, and a CartesianChart that draws column and scatter
// series with their axes on a Canvas (its Content). Only the members the callers use.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using LiveCharts.Defaults;

namespace LiveCharts
{
    public enum LegendLocation { None, Top, Bottom }

    /// <summary>Values a series plots.</summary>
    public interface IChartValues : System.Collections.IList, INotifyCollectionChanged
    {
        void AddRange(IEnumerable<object> values);
    }

    public class ChartValues<T> : ObservableCollection<T>, IChartValues
    {
        void IChartValues.AddRange(IEnumerable<object> values) { foreach (var v in values) Add((T)v); }
    }

    public enum AxisPosition { LeftBottom, RightTop }

    public interface ISeriesView
    {
        IChartValues Values { get; set; }
    }

    public class SeriesCollection : ObservableCollection<ISeriesView> { }
}

namespace LiveCharts.Defaults
{
    public class ScatterPoint
    {
        public ScatterPoint(double x, double y) { X = x; Y = y; }
        public double X { get; set; }
        public double Y { get; set; }
    }
}

namespace LiveCharts.Wpf
{
    public abstract class Series : FrameworkElement, ISeriesView
    {
        public IChartValues Values { get; set; }
        public string Title { get; set; }
        public Brush Fill { get; set; }
        public Brush Stroke { get; set; }
        public bool DataLabels { get; set; }
        /// <summary>Index of the y axis the series is scaled on.</summary>
        public int ScalesYAt { get; set; }
    }

    public class LineSeries : Series { }

    public class Separator
    {
        public double Step { get; set; } = double.NaN;
    }

    public class ColumnSeries : Series
    {
        public ColumnSeries() { MaxColumnWidth = 35; }
        public ColumnSeries(object configuration) : this() { }
        public double MaxColumnWidth { get; set; }
    }

    public class ScatterSeries : Series
    {
        public ScatterSeries() { MinPointShapeDiameter = 10; MaxPointShapeDiameter = 15; }
        public double MinPointShapeDiameter { get; set; }
        public double MaxPointShapeDiameter { get; set; }
    }

    public class Axis : FrameworkElement
    {
        public static readonly DependencyProperty LabelFormatterProperty = DependencyProperty.Register("LabelFormatter",
            typeof(Func<double, string>), typeof(Axis), new PropertyMetadata(null, (d, e) => ((Axis)d).Changed?.Invoke()));
        public static readonly DependencyProperty LabelsProperty = DependencyProperty.Register("Labels",
            typeof(IList<string>), typeof(Axis), new PropertyMetadata(null, (d, e) => ((Axis)d).Changed?.Invoke()));

        public Axis() { MinValue = double.NaN; MaxValue = double.NaN; }
        /// <summary>Set by the chart holding the axis: redraws it when a bound label setting changes.</summary>
        internal Action Changed;
        public Func<double, string> LabelFormatter { get { return (Func<double, string>)GetValue(LabelFormatterProperty); } set { SetValue(LabelFormatterProperty, value); } }
        public IList<string> Labels { get { return (IList<string>)GetValue(LabelsProperty); } set { SetValue(LabelsProperty, value); } }
        public double MinValue { get; set; }
        public double MaxValue { get; set; }
        public Separator Separator { get; set; } = new Separator();
        public AxisPosition Position { get; set; }
    }

    public class AxesCollection : ObservableCollection<Axis> { }

    public class DefaultTooltip : UserControl { }

    /// <summary>A chart on x/y axes. Redraws when its series or size change.</summary>
    public class CartesianChart : UserControl
    {
        public static readonly DependencyProperty SeriesProperty = DependencyProperty.Register("Series", typeof(SeriesCollection), typeof(CartesianChart),
            new PropertyMetadata(null, (d, e) => ((CartesianChart)d).OnSeriesChanged(e.OldValue as SeriesCollection, e.NewValue as SeriesCollection)));

        private readonly Canvas _canvas = new Canvas();
        private readonly Canvas _plot = new Canvas();

        public CartesianChart()
        {
            AxisX = new AxesCollection();
            AxisY = new AxesCollection();
            DataTooltip = new DefaultTooltip();
            _canvas.Children.Add(_plot);
            _canvas.Children.Add(new Canvas()); // legend holder
            Content = _canvas;
            SizeChanged += (s, e) => Redraw();
            // The axes stand outside the visual tree: they take the chart's DataContext so their bindings resolve.
            DataContextChanged += (s, e) => { foreach (var a in AxisX.Concat(AxisY)) a.DataContext = DataContext; };
            AxisX.CollectionChanged += OnAxesChanged;
            AxisY.CollectionChanged += OnAxesChanged;
        }

        private void OnAxesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (Axis a in e.NewItems) { a.DataContext = DataContext; a.Changed = Redraw; }
            }
            Redraw();
        }

        public SeriesCollection Series { get { return (SeriesCollection)GetValue(SeriesProperty); } set { SetValue(SeriesProperty, value); } }
        public AxesCollection AxisX { get; set; }
        public AxesCollection AxisY { get; set; }
        public LegendLocation LegendLocation { get; set; }
        public bool DisableAnimations { get; set; }
        public UserControl DataTooltip { get; set; }
        public TimeSpan AnimationsSpeed { get; set; }
        public double ZoomingSpeed { get; set; }

        private void OnSeriesChanged(SeriesCollection oldValue, SeriesCollection newValue)
        {
            if (oldValue != null) oldValue.CollectionChanged -= OnCollectionChanged;
            if (newValue != null) newValue.CollectionChanged += OnCollectionChanged;
            Redraw();
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) { Redraw(); }

        private static double Value(object v)
        {
            var p = v as ScatterPoint;
            return p != null ? p.Y : Convert.ToDouble(v);
        }

        /// <summary>Draws every series scaled into the control's size.</summary>
        public void Redraw()
        {
            _plot.Children.Clear();
            var series = Series;
            double w = ActualWidth, h = ActualHeight;
            if (series == null || series.Count == 0 || w <= 0 || h <= 0) return;
            var ay = AxisY.FirstOrDefault();
            var ax = AxisX.FirstOrDefault();
            var ys = series.Where(s => s.Values != null).SelectMany(s => s.Values.Cast<object>().Select(Value)).ToList();
            var xs = series.Where(s => s.Values != null).SelectMany(s => s.Values.OfType<ScatterPoint>().Select(p => p.X)).ToList();
            double minY = ay != null && !double.IsNaN(ay.MinValue) ? ay.MinValue : (ys.Count > 0 ? Math.Min(0, ys.Min()) : 0);
            double maxY = ay != null && !double.IsNaN(ay.MaxValue) ? ay.MaxValue : (ys.Count > 0 ? ys.Max() : 1);
            if (maxY <= minY) maxY = minY + 1;
            double minX = xs.Count > 0 ? xs.Min() : 0, maxX = xs.Count > 0 ? xs.Max() : 1;
            if (maxX <= minX) maxX = minX + 1;
            Func<double, double> py = v => h - (v - minY) / (maxY - minY) * h;
            var columns = series.OfType<ColumnSeries>().ToList();
            int slots = series.Max(c => c.Values == null ? 0 : c.Values.Count);
            for (int ci = 0; ci < columns.Count; ci++)
            {
                var c = columns[ci];
                if (c.Values == null) continue;
                double slot = w / Math.Max(1, slots);
                double cw = Math.Min(c.MaxColumnWidth, slot / columns.Count);
                for (int i = 0; i < c.Values.Count; i++)
                {
                    double v = Value(c.Values[i]);
                    var r = new Rectangle { Width = cw, Height = Math.Max(0, py(minY) - py(v)), Fill = c.Fill ?? Brushes.SteelBlue, ToolTip = c.Title };
                    Canvas.SetLeft(r, i * slot + (slot - cw * columns.Count) / 2 + ci * cw);
                    Canvas.SetTop(r, py(v));
                    _plot.Children.Add(r);
                }
            }
            foreach (var l in series.OfType<LineSeries>())
            {
                if (l.Values == null || l.Values.Count == 0) continue;
                var axis = l.ScalesYAt > 0 && l.ScalesYAt < AxisY.Count ? AxisY[l.ScalesYAt] : ay;
                var lv = l.Values.Cast<object>().Select(Value).ToList();
                double lo = axis != null && !double.IsNaN(axis.MinValue) ? axis.MinValue : Math.Min(0, lv.Min());
                double hi = axis != null && !double.IsNaN(axis.MaxValue) ? axis.MaxValue : lv.Max();
                if (hi <= lo) hi = lo + 1;
                double step = w / Math.Max(1, slots);
                var line = new Polyline { Stroke = l.Stroke ?? Brushes.SteelBlue, StrokeThickness = 2, ToolTip = l.Title };
                for (int i = 0; i < lv.Count; i++) line.Points.Add(new Point(i * step + step / 2, h - (lv[i] - lo) / (hi - lo) * h));
                _plot.Children.Add(line);
            }
            foreach (var s in series.OfType<ScatterSeries>())
            {
                if (s.Values == null) continue;
                foreach (var p in s.Values.OfType<ScatterPoint>())
                {
                    double d = s.MaxPointShapeDiameter;
                    var e = new Ellipse { Width = d, Height = d, Fill = s.Fill ?? Brushes.SteelBlue, ToolTip = s.Title };
                    Canvas.SetLeft(e, (p.X - minX) / (maxX - minX) * w - d / 2);
                    Canvas.SetTop(e, py(p.Y) - d / 2);
                    _plot.Children.Add(e);
                }
            }
            if (ax != null && ax.Labels != null && slots > 0)
            {
                double slot = w / slots;
                for (int i = 0; i < ax.Labels.Count && i < slots; i++)
                {
                    var t = new TextBlock { Text = ax.Labels[i], Width = slot, TextAlignment = TextAlignment.Center };
                    Canvas.SetLeft(t, i * slot);
                    Canvas.SetTop(t, h);
                    _plot.Children.Add(t);
                }
            }
            if (ay != null && ay.LabelFormatter != null)
            {
                for (int i = 0; i <= 4; i++)
                {
                    double v = minY + (maxY - minY) * i / 4;
                    var t = new TextBlock { Text = ay.LabelFormatter(v) };
                    Canvas.SetLeft(t, -30);
                    Canvas.SetTop(t, py(v) - 8);
                    _plot.Children.Add(t);
                }
            }
        }
    }
}
