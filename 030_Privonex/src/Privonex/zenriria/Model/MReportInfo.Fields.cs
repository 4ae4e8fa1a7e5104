namespace Privonex.zenriria.Model
{
    /// <summary>
    /// Backing fields of the properties of reportQuerywordItem (MReportInfo.QuerywordCreative.cs)
    /// and reportInvalidClickItem (MReportInfo.InvalidClickFengwu.cs).
    /// </summary>
    public partial class MReportInfo
    {
        public partial class reportQuerywordItem
        {
            private string _keyword;
            private string _triggerType;
            private string _queryword;
            private int _views;
            private int _clicks;
            private double _totalCost;
        }

        public partial class reportInvalidClickItem
        {
            private double _invalidCost;
            private string _date;
        }
    }
}
