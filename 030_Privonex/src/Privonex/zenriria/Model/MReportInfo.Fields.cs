namespace Privonex.zenriria.Model
{
    /// <summary>
    /// Backing fields of the seam classes whose properties (in MReportInfo.4, .7 and the reportKeywordRspMiddle chunk) read and
    /// write them under these names.
    /// </summary>
    public partial class MReportInfo
    {
        public partial class reportQuerywordItem
        {
            private string QCfaQovD1R;
            private string UKIa9dutFO;
            private string SeoaH90Uff;
            private int MZMaFEOtAB;
            private int ACOa6lAUTZ;
            private double mU8aCKYAuA;
        }

        public partial class reportKeywordRspMiddle
        {
            private System.Collections.Generic.List<reportKeywordItemMiddle> qQ9ohkn6wM;
        }

        public partial class reportInvalidClickItem
        {
            private double kQBydoFYB8;
            private string UDjyypOZLY;
        }
    }
}
