/*
 * Holds the five summary tiles of a dashboard (cost, impressions, clicks, CTR and CPC). Each tile
 * is an item carrying text values and a trend image, so any number formatting has already happened
 * before the values are stored here.
 */
using System.Windows.Media.Imaging;

namespace Privonex.Platform.Domain.Models.Report.Dashboard
{
    /// <summary>
    /// Every value is a string, so callers must format numbers before assigning them.
    /// </summary>
    public class MTotalDashboardItem
    {
        public string Data { get; set; }

        public string Ratio { get; set; }

        public string Diffe { get; set; }

        public string Rate { get; set; }

        /// <summary>
        /// A WPF image, which ties this model to System.Windows.Media.Imaging.
        /// </summary>
        public BitmapImage Trend { get; set; }
    }

    public class MTotalDashboard
    {
        /// <summary>
        /// None of the five items is created here, so each property is null until assigned.
        /// </summary>
        private MTotalDashboardItem _costItem;
        private MTotalDashboardItem _impressionItem;
        private MTotalDashboardItem _clickItem;
        private MTotalDashboardItem _ctrItem;
        private MTotalDashboardItem _cpcItem;
        public MTotalDashboardItem CostItem { get => _costItem; set => _costItem = value; }
        public MTotalDashboardItem ImpressionItem { get => _impressionItem; set => _impressionItem = value; }
        public MTotalDashboardItem ClickItem { get => _clickItem; set => _clickItem = value; }
        public MTotalDashboardItem CtrItem { get => _ctrItem; set => _ctrItem = value; }
        public MTotalDashboardItem CpcItem { get => _cpcItem; set => _cpcItem = value; }
    }
}
