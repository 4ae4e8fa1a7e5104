/*
 * Pairs a report device type value with a display text. Both are plain get/set properties with no
 * checks, and nothing here links the two.
 */
using Privonex.MainSDK.V2.MyEnums;

namespace Privonex.Platform.Domain.Models.Report
{
    public class MReportDeviceItem
    {
        private Privonex.MainSDK.V2.MyEnums.EReportDeviceType mValue;

        public Privonex.MainSDK.V2.MyEnums.EReportDeviceType Value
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
