using System;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;

namespace Privonex.Platform.Domain.Models.Report
{
    /// <summary>
    /// Figures for one platform account, one device and one day, as they come back from a query.
    /// </summary>
    public class MReportData
    {
        /// <summary>账户主键：账户ID 后接三位平台号</summary>
        public const string All_Report_Key_Format = "{0}{1:D3}";

        private Jw.Common.EPlatform mPt;

        public Jw.Common.EPlatform Pt
        {
            get
            {
                return mPt;
            }
            set
            {
                mPt = value;
            }
        }

        private long mAid;

        //平臺帳號ID
        public long Aid
        {
            get
            {
                return mAid;
            }
            set
            {
                mAid = value;
            }
        }

        private Privonex.MainSDK.V2.MyEnums.EReportDeviceType mDev;

        public Privonex.MainSDK.V2.MyEnums.EReportDeviceType Dev
        {
            get
            {
                return mDev;
            }
            set
            {
                mDev = value;
            }
        }

        private DateTime mDt;

        //查詢出來的日期
        public DateTime Dt
        {
            get
            {
                return mDt;
            }
            set
            {
                mDt = value;
            }
        }

        /// <summary>
        /// Cost is a double, so sums over many days can carry small rounding differences.
        /// </summary>
        private double mCost;

        //花費(META：Amount)
        public double Cost
        {
            get
            {
                return mCost;
            }
            set
            {
                mCost = value;
            }
        }

        /// <summary>
        /// Clicks are an int but impressions are a long, so totals of clicks can overflow sooner
        /// than totals of impressions.
        /// </summary>
        private int mClick;

        //點擊數
        public int Click
        {
            get
            {
                return mClick;
            }
            set
            {
                mClick = value;
            }
        }

        private long mImp;

        //曝光數
        public long Imp
        {
            get
            {
                return mImp;
            }
            set
            {
                mImp = value;
            }
        }

        /// <summary>
        /// Cpc, Ctr and Cpm are stored as given unless SetCpc/SetCtr work them out from Cost, Click
        /// and Imp, so they can disagree with those fields.
        /// </summary>
        private double mCpc;

        //平均點選花費
        public double Cpc
        {
            get
            {
                return mCpc;
            }
            set
            {
                mCpc = value;
            }
        }

        private double mCtr;

        //平均點閱率
        public double Ctr
        {
            get
            {
                return mCtr;
            }
            set
            {
                mCtr = value;
            }
        }

        /// <summary>点击单价：Cost / Click，点击或花费为 0 时为 0（与报表汇总同一规则）。</summary>
        public void SetCpc()
        {
            mCpc = (mClick == 0 || mCost == 0) ? 0 : mCost / mClick;
        }

        /// <summary>点击率（小数）：Click / Imp，点击或展现为 0 时为 0。</summary>
        public void SetCtr()
        {
            mCtr = (mClick == 0 || mImp == 0) ? 0 : (double)mClick / mImp;
        }

        public void SetCpm()
        {
            mCpm = (mImp == 0 || mCost == 0) ? 0 : mCost * 1000 / mImp;
        }

        private double mCpm;

        //每千次廣告曝光成本
        public double Cpm
        {
            get
            {
                return mCpm;
            }
            set
            {
                mCpm = value;
            }
        }

        /// <summary>
        /// Average position is a plain value. Averaging it across days needs weights, because a
        /// simple sum means nothing.
        /// </summary>
        private double mPosition;

        //平均版位
        public double Position
        {
            get
            {
                return mPosition;
            }
            set
            {
                mPosition = value;
            }
        }

        /// <summary>
        /// App download count, kept as its own figure next to clicks.
        /// </summary>
        private int mAppDownload;

        //應用程式下載數
        public int AppDownload
        {
            get
            {
                return mAppDownload;
            }
            set
            {
                mAppDownload = value;
            }
        }
    }
}
