using System;
namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// One row of an account report from Velsalix, one per report date. Marked Serializable so it can
    /// pass through binary or remoting serialization.
    /// </summary>
    [Serializable]
    public class MReportAccountVelsalixItemRsp
    {
        private long _raid;
        private System.DateTime _report_date;
        private decimal _cost;
        private decimal _cpc;
        /// <summary>
        /// Click and Impression are decimal even though they count things, so they can be divided
        /// without casting.
        /// </summary>
        private decimal _click;
        private decimal _impression;
        private decimal _ctr;

        public MReportAccountVelsalixItemRsp()
        {
        }

        public long Raid { get => _raid; set => _raid = value; }
        public DateTime Report_date { get => _report_date; set => _report_date = value; }
        public decimal Cost { get => _cost; set => _cost = value; }
        public decimal Cpc { get => _cpc; set => _cpc = value; }
        public decimal Click { get => _click; set => _click = value; }
        public decimal Impression { get => _impression; set => _impression = value; }
        public decimal Ctr { get => _ctr; set => _ctr = value; }
    }
}
