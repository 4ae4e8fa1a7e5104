/*
 * Holds plan report data in two serializable classes that contain no logic.
 * MReportPlanIndexItemRsp pairs account and plan ids with nullable report and data date bounds
 * plus a required update time. MReportPlanIndex holds only int and long values. No code here
 * converts between the two types, so any mapping lies with their callers.
 */
using System;
using System.Xml.Serialization;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    [Serializable]
    public class MReportPlanIndexItemRsp
    {
        private int type;

        public int Type
        {
            get { return type; } set { type = value; }
        }


        private long raid;

        public long Raid
        {
            get { return raid; } set { raid = value; }
        }

        private long planid;

        public long Planid
        {
            get { return planid; } set { planid = value; }
        }

        /// <summary>
        /// Nullable, so a missing start or end stays null rather than DateTime.MinValue. Readers
        /// must check HasValue for ReportStart, ReportEnd, DataStart and DataEnd.
        /// </summary>
        private DateTime? reportStart;

        public DateTime? ReportStart
        {
            get { return reportStart; } set { reportStart = value; }
        }

        private DateTime? reportEnd;

        public DateTime? ReportEnd
        {
            get { return reportEnd; } set { reportEnd = value; }
        }

        private DateTime? dataStart;

        public DateTime? DataStart
        {
            get { return dataStart; } set { dataStart = value; }
        }

        private DateTime? dataEnd;

        public DateTime? DataEnd
        {
            get { return dataEnd; } set { dataEnd = value; }
        }

        /// <summary>
        /// Unlike the four bounds above, UpdateTime is not nullable, so an unset value reads as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime updateTime;

        public DateTime UpdateTime
        {
            get { return updateTime; } set { updateTime = value; }
        }




    }

    [Serializable]
    public class MReportPlanIndex
    {
        /// <summary>
        /// Every member of this class is an int or long that defaults to zero, so an unset member
        /// cannot be told apart from an explicit zero.
        /// </summary>
        private int _t;

        public int t
        {
            get { return _t; } set { _t = value; }
        }


        private long _aid;

        public long aid
        {
            get { return _aid; } set { _aid = value; }
        }

        private long _pid;

        public long pid
        {
            get { return _pid; } set { _pid = value; }
        }

        private int _b;

        public int b
        {
            get { return _b; } set { _b = value; }
        }

        private int _e;

        public int e
        {
            get { return _e; } set { _e = value; }
        }

        private int _bd;

        public int bd
        {
            get { return _bd; } set { _bd = value; }
        }

        private int _ed;

        public int ed
        {
            get { return _ed; } set { _ed = value; }
        }




    }

}
