/*
 * Plain data holder for one account's summary row: account ID and name, cost, cpc, click count and
 * an end date kept as text. It has no logic, and each property reads and writes only its own
 * backing field.
 */
namespace Privonex.sogouapi.Model
{
    public class realTimeReportAccountSummaryDataType
    {
        private long _accountId;
        private string _accountName;
        /// <summary>
        /// Cost and cpc are doubles, so they carry binary floating-point rounding.
        /// </summary>
        private double _cost;
        private double _cpc;
        private int _click;
        /// <summary>
        /// The end date is a string, not a DateTime, so nothing here parses it or checks its
        /// format; whatever text is assigned is kept as is.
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
