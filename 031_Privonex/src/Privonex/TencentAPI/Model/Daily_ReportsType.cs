using System.Collections.Generic;

namespace Privonex.TencentAPI.Model
{
    public class Date_RangeType
    {
        public string start_date { get; set; }
        public string end_date { get; set; }
    }

    /// <summary>One day of an account's figures; cost is in cents.</summary>
    public class Daily_ReportsType
    {
        public string date { get; set; }
        public long cost { get; set; }
        public int click { get; set; }
        public long impression { get; set; }
    }

    public class Page_InfoType
    {
        public int page { get; set; }
        public int page_size { get; set; }
        public int total_number { get; set; }
        public int total_page { get; set; }
    }

    public class Daily_ReportsType_getRsp
    {
        public List<Daily_ReportsType> list { get; set; }
        public Page_InfoType page_info { get; set; }
    }
}
