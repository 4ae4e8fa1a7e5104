/*
 * Plain data holder for one plan's summary row. It has the same account, cost, cpc, click and
 * end-date fields as the account summary, plus the plan's ID and name. Each property only reads or
 * writes its backing field, so nothing is validated or derived.
 */
namespace Privonex.sogouapi.Model
{
    public class realTimeReportCpcPlanSummaryDataType
    {
        private long _accountId;
        private string _accountName;
        /// <summary>
        /// Unset numeric fields stay zero and unset strings stay null, so a zero ID cannot be told
        /// apart from one that was never assigned.
        /// </summary>
        private long _cpcPlanId;
        private string _cpcPlanName;
        /// <summary>
        /// Cost and cpc are doubles, and nothing here checks that cpc matches cost divided by
        /// clicks; both are stored as given.
        /// </summary>
        private double _cost;
        private double _cpc;
        private int _click;
        /// <summary>
        /// A text date, stored as given with no parsing.
        /// </summary>
        private string _endDateStr;

        public long accountId
        {
            get
            {
                return this._accountId;
            }
            set
            {
                this._accountId = value;
            }
        }

        public string accountName
        {
            get
            {
                return this._accountName;
            }
            set
            {
                this._accountName = value;
            }
        }

        public long cpcPlanId
        {
            get
            {
                return this._cpcPlanId;
            }
            set
            {
                this._cpcPlanId = value;
            }
        }

        public string cpcPlanName
        {
            get
            {
                return this._cpcPlanName;
            }
            set
            {
                this._cpcPlanName = value;
            }
        }

        public double cost
        {
            get
            {
                return this._cost;
            }
            set
            {
                this._cost = value;
            }
        }

        public double cpc
        {
            get
            {
                return this._cpc;
            }
            set
            {
                this._cpc = value;
            }
        }

        public int click
        {
            get
            {
                return this._click;
            }
            set
            {
                this._click = value;
            }
        }

        public string endDateStr
        {
            get
            {
                return this._endDateStr;
            }
            set
            {
                this._endDateStr = value;
            }
        }
    }
}
