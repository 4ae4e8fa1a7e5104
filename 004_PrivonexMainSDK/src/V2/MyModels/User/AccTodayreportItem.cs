/*
 * A serializable record of one row of figures, keyed by plat and aid, with a name, five double
 * measures and a timestamp. Every property is a plain get and set over its private field, so the
 * class derives nothing: cpc and ctr hold whatever the caller stores and are not computed from
 * cost, click or impression.
 */
using System;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.User
{
    [Serializable]
    public class AccTodayReportItem
    {
        private EPlatform _plat;
        private long _aid;
        private string _aname;
        private double _impression;
        private double _click;
        private double _cost;
        private double _cpc;
        private double _ctr;
        /// <summary>
        /// No time zone handling is done here; the Kind of dtime is whatever the assigned DateTime
        /// carries.
        /// </summary>
        private DateTime _dtime;

        public EPlatform plat
        {
            get
            {
                return this._plat;
            }
            set
            {
                this._plat = value;
            }
        }

        public long aid
        {
            get
            {
                return this._aid;
            }
            set
            {
                this._aid = value;
            }
        }

        public string aname
        {
            get
            {
                return this._aname;
            }
            set
            {
                this._aname = value;
            }
        }

        public double impression
        {
            get
            {
                return this._impression;
            }
            set
            {
                this._impression = value;
            }
        }

        public double click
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

        public double ctr
        {
            get
            {
                return this._ctr;
            }
            set
            {
                this._ctr = value;
            }
        }

        public DateTime dtime
        {
            get
            {
                return this._dtime;
            }
            set
            {
                this._dtime = value;
            }
        }

        public AccTodayReportItem()
        {
            // Only aname gets a start value, so a new item reads it as an empty string rather than
            // null; the numbers start at 0, dtime at DateTime.MinValue and plat at the zero value
            // of EPlatform.
            this._aname = string.Empty;
        }
    }
}
