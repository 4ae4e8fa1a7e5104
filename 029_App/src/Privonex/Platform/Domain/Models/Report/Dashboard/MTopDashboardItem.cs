/*
 * Holds one advertising account's row for a top-ranking dashboard. Platform and account id come
 * from the constructor, and the name is set afterwards. Value carries the current period's report
 * data and RatioValue carries the earlier period's report data. The five Diff fields are plain
 * stored numbers. Nothing in this class works them out from Value and RatioValue, so they stay 0
 * until a caller assigns them.
 */
using Privonex.MainSDK.V2;
using Jw.Common;
namespace Privonex.Platform.Domain.Models.Report.Dashboard
{
    public class MTopDashboardItem
    {

        private EPlatform mPlatform;

        /// <summary>
        /// 平臺
        /// </summary>
        public EPlatform Platform
        {
            get
            {
                return mPlatform;
            }
            set
            {
                mPlatform = value;
            }
        }

        private long mAid;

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

        private string mAccName;

        /// <summary>
        /// 廣告帳號名稱
        /// </summary>
        public string AccName
        {
            get
            {
                return mAccName;
            }
            set
            {
                mAccName = value;
            }
        }

        //當前報表資料
        public MReportData Value;

        /// <summary>
        /// Cost, Cpc and Ctr differences are doubles, while the click difference is an int and the
        /// impression difference is a long, matching the types of the same metrics in MReportData.
        /// </summary>
        private double mDiffCost;

        //花費絕對差異值
        public double DiffCost
        {
            get
            {
                return mDiffCost;
            }
            set
            {
                mDiffCost = value;
            }
        }

        private int mDiffClick;

        /// <summary>
        ///點擊數絕對差異值
        /// </summary>
        public int DiffClick
        {
            get
            {
                return mDiffClick;
            }
            set
            {
                mDiffClick = value;
            }
        }

        private long mDiffImp;

        /// <summary>
        /// 曝光數絕對差異值
        /// </summary>
        public long DiffImp
        {
            get
            {
                return mDiffImp;
            }
            set
            {
                mDiffImp = value;
            }
        }

        private double mDiffCpc;

        //平均點選花費絕對差異值
        public double DiffCpc
        {
            get
            {
                return mDiffCpc;
            }
            set
            {
                mDiffCpc = value;
            }
        }

        private double mDiffCtr;

        /// <summary>
        /// 平均點閱率絕對差異值
        /// </summary>
        public double DiffCtr
        {
            get
            {
                return mDiffCtr;
            }
            set
            {
                mDiffCtr = value;
            }
        }

        //前一個時間報表資料
        public MReportData RatioValue;

        /// <summary>
        /// Both report objects are created before anything else, so callers can fill Value and
        /// RatioValue straight away without null checks. Aid and Platform are assigned through
        /// their property setters, and AccName stays null until set.
        /// </summary>
        public MTopDashboardItem(long aAid, EPlatform aPlatform)
        {
            Value = new MReportData();
            RatioValue = new MReportData();
            this.Aid = aAid;
            this.Platform = aPlatform;
        }
    }
}
