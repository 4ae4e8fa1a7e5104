/*
 * Holds only a public integer TaskTag field, with no behaviour.
 */
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2;

namespace Privonex.Platform.Domain.Models.Report
{
    public class MReportTaskController
    {
        public int TaskTag;
    }
}
