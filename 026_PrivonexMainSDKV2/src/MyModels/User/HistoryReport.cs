/*
 * A serializable data class that wraps one EHistoryReportType value in a property named type.
 */
using Privonex.MainSDK.V2.MyEnums;
using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    [Serializable]
    public class HistoryReport
    {
        public EHistoryReportType type { set; get; }
    }
}
