/*
 * Pairs a missing-report-data record with an integer tag. Both are plain properties with no
 * checks. TaskData stays null and TaskTag stays 0 until a caller assigns them.
 */
using Privonex.MainSDK.V2.MyModels.User;
using Privonex.MainSDK.V2.MyEnums;

namespace Privonex.Platform.Domain.Models.Report
{
    public class MReportDownloadTaskItem
    {
        private MReportMissingData mTaskData;

        public MReportMissingData TaskData
        {
            get
            {
                return mTaskData;
            }
            set
            {
                mTaskData = value;
            }
        }

        private int mTaskTag;

        public int TaskTag
        {
            get
            {
                return mTaskTag;
            }
            set
            {
                mTaskTag = value;
            }
        }
    }
}
