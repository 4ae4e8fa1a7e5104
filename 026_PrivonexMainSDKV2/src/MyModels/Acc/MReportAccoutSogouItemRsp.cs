/*
 * Holds one report row: identifiers, report date, spend and traffic figures, position and a
 * download count, all as plain settable properties with no validation. Money and rate values use
 * decimal, while raid and the download count are long.
 */
using System;

using Privonex.MainSDK.V2.MyEnums;
namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    /// One row of an account report from Sogou. Unlike the Velsalix row, it also carries the device
    /// type, position and app downloads.
    /// </summary>
    [Serializable]
    public class MReportAccoutSogouItemRsp
    {
        /// <summary>
        /// Holds the enum's zero value until a caller sets it.
        /// </summary>
        private EReportDeviceType _type;
        private long _raid;
        private System.DateTime _report_date;
        private decimal _cost;
        private decimal _cpc;
        /// <summary>
        /// Click and impression are decimal here, not integers, unlike Appdownload, which is long.
        /// </summary>
        private decimal _click;
        private decimal _impression;
        private decimal _ctr;
        private decimal _position;
        private long _appdownload;

        public MReportAccoutSogouItemRsp()
        {
        }

        public EReportDeviceType Type { get => _type; set => _type = value; }
        public long Raid { get => _raid; set => _raid = value; }
        public DateTime Report_date { get => _report_date; set => _report_date = value; }
        public decimal Cost { get => _cost; set => _cost = value; }
        public decimal Cpc { get => _cpc; set => _cpc = value; }
        public decimal Click { get => _click; set => _click = value; }
        public decimal Impression { get => _impression; set => _impression = value; }
        public decimal Ctr { get => _ctr; set => _ctr = value; }
        public decimal Position { get => _position; set => _position = value; }
        public long Appdownload { get => _appdownload; set => _appdownload = value; }
    }
}
