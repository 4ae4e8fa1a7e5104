/*
 * Holds one detail entry's title, content and description, plus a WPF brush for its text colour.
 */
using System.Windows.Media;

namespace Privonex.AccountWarning.Domain.Models
{
    public class DownloadReportDetailItemModel
    {
        public string Title { get; set; }
        public string Content { get; set; }
        public string Desc { get; set; }
        public SolidColorBrush TextColor { get; set; }
    }
}
