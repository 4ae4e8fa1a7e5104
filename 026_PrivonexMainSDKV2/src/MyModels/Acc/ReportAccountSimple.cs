/*
 * Three serializable shapes for account reports: a request naming a platform, a numeric type, ids
 * and a date range; a response grouping raw rows per account under pc and mob; and a flat report
 * record with double-valued figures. The classes are independent and share no state. Platform is
 * an EPlatform in the first two but a plain int in AccReport.
 */
using Jw.Common;
using System;
using System.Collections.Generic;
namespace Privonex.MainSDK.V2.MyModels.Acc
{
    [Serializable]
    public class ReportAccountSimple
    {
        private EPlatform _plat;
        private int _type;
        private List<long> _ids;
        private DateTime _bdate;
        private DateTime _edate;

        public ReportAccountSimple()
        {
        }

        public EPlatform plat { get => _plat; set => _plat = value; }
        public int type { get => _type; set => _type = value; }
        public List<long> ids { get => _ids; set => _ids = value; }
        public DateTime bdate { get => _bdate; set => _bdate = value; }
        public DateTime edate { get => _edate; set => _edate = value; }
    }

    [Serializable]
    public class ResReportAccountSimple
    {
        private EPlatform _plat;
        private long _aid;
        /// <summary>
        /// Each inner list is one untyped row; nothing here fixes a column order or count.
        /// </summary>
        private List<List<object>> _pc;
        private List<List<object>> _mob;

        public ResReportAccountSimple()
        {
            // Both lists start empty rather than null, so callers can add rows directly.
            _pc = new List<List<object>>();
            _mob = new List<List<object>>();
        }

        public EPlatform plat { get => _plat; set => _plat = value; }
        public long aid { get => _aid; set => _aid = value; }
        public List<List<object>> pc { get => _pc; set => _pc = value; }
        public List<List<object>> mob { get => _mob; set => _mob = value; }
    }

    [Serializable]
    public class AccReport
    {
        private int _plat;
        private long _aid;
        private string _aname;
        private double _impression;
        private double _click;
        private double _cost;
        private double _cpc;
        private double _ctr;
        private DateTime _dtime;

        public AccReport()
        {
            // aname starts empty rather than null; the other fields keep their default values.
            _aname = string.Empty;
        }

        public int plat { get => _plat; set => _plat = value; }
        public long aid { get => _aid; set => _aid = value; }
        public string aname { get => _aname; set => _aname = value; }
        public double impression { get => _impression; set => _impression = value; }
        public double click { get => _click; set => _click = value; }
        public double cost { get => _cost; set => _cost = value; }
        public double cpc { get => _cpc; set => _cpc = value; }
        public double ctr { get => _ctr; set => _ctr = value; }
        public DateTime dtime { get => _dtime; set => _dtime = value; }
    }
}
