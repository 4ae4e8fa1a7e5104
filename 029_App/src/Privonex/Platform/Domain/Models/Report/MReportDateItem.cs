/*
 * Pairs a report date type value with a display text. Both are plain get/set properties with no
 * checks, and nothing here keeps Desc in step with Value.
 */
using Privonex.MainSDK.V2.MyEnums;
using Privonex.Platform.Domain.Enums;

namespace Privonex.Platform.Domain.Models.Report
{
    public class MReportDateItem
    {
        private Privonex.Platform.Domain.Enums.EReportDateType mValue;

        public Privonex.Platform.Domain.Enums.EReportDateType Value
        {
            get
            {
                return mValue;
            }
            set
            {
                mValue = value;
            }
        }

        private string mDesc;

        public string Desc
        {
            get
            {
                return mDesc;
            }
            set
            {
                mDesc = value;
            }
        }
    }
}
