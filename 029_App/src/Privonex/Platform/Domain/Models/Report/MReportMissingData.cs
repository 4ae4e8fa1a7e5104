/*
 * Describes one account, date range and device type for which report data is partly missing, along
 * with a set of date ranges. None of the fields are set up here, so Acc and DateList are null and
 * the dates hold DateTime's default value until assigned.
 */
using System;
using System.Collections.Generic;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;

namespace Privonex.Platform.Domain.Models.Report
{
    //部分缺失報表資料
    public class MReportMissingData
    {
        private Privonex.MainSDK.V2.MyModels.User.ResAccList mAcc;

        public Privonex.MainSDK.V2.MyModels.User.ResAccList Acc
        {
            get
            {
                return mAcc;
            }
            set
            {
                mAcc = value;
            }
        }

        private DateTime mStartDate;

        public DateTime StartDate
        {
            get
            {
                return mStartDate;
            }
            set
            {
                mStartDate = value;
            }
        }

        private DateTime mEndDate;

        public DateTime EndDate
        {
            get
            {
                return mEndDate;
            }
            set
            {
                mEndDate = value;
            }
        }

        private Privonex.MainSDK.V2.MyEnums.EReportDeviceType mDevice;

        public Privonex.MainSDK.V2.MyEnums.EReportDeviceType Device
        {
            get
            {
                return mDevice;
            }
            set
            {
                mDevice = value;
            }
        }

        //每個DateRange和VS的DateRange
        private Dictionary<DateTime, DateTime> mDateList;

        public Dictionary<DateTime, DateTime> DateList
        {
            get
            {
                return mDateList;
            }
            set
            {
                mDateList = value;
            }
        }
    }
}
