/*
 * Keeps a drawn coordinate system in step with its grid's size by stretching the horizontal lines,
 * centring a vertical line and moving the X-axis arrowhead.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Privonex.Compete.Client.ExControls.ChartAbout
{
    /// <summary>
    /// CoordinateSystem.xaml 的交互逻辑
    /// </summary>
    public partial class CoordinateSystem : UserControl
    {
        public CoordinateSystem()
        {
            InitializeComponent();
        }

        private void grid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            linex.X2 = linex1.X2 = e.NewSize.Width + liney.X1;

            liney1.X2 = liney1.X1 = e.NewSize.Width / 2 + liney.X1;

            // Width 200 with liney.X1 20 gives line ends at 220, liney1 at 120 and arrow points at
            // x 220, 210, 210; the Y values come from Arr_X's current points, so it must hold at
            // least three.
            PointCollection pointCollection = new PointCollection();
            pointCollection.Add(new Point(linex.X2, Arr_X.Points[0].Y));
            pointCollection.Add(new Point(linex.X2 - 10, Arr_X.Points[1].Y));
            pointCollection.Add(new Point(linex.X2 - 10, Arr_X.Points[2].Y));
            Arr_X.Points = pointCollection;
        }
    }
}
