/*
 * Per-account real-time report result: account ID, cost, cpc and click count, each in its own
 * backing field with no logic.
 */
namespace Privonex.sogouapi.Model
{
    public class realTimeReportRealTimeReportResponse
    {
        private long _accountId;
        private double _cost;
        private double _cpc;
        /// <summary>
        /// Click is an int, while cost and cpc are doubles. Nothing here links them, so cpc is
        /// stored as given rather than computed from cost and click.
        /// </summary>
        private int _click;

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
    }
}
