/*
 * Holds one record keyed by a long aid rather than uid, with four doubles (ba, tc, tp, bu), an int
 * t and a DateTime dt, each behind a pass-through get/set property. It has no string members, so a
 * new instance carries only numeric zeros and default(DateTime).
 */
namespace Privonex.MainSDK.V2.MyModels.Acc
{
    using System;

    [Serializable]
    public class ResGetInfoSogou
    {
        private long _aid;
        private double _ba;
        private double _tc;
        private double _tp;
        private double _bu;
        /// <summary>
        /// t is an int with no range check, so any value, including a negative one, is stored as
        /// given.
        /// </summary>
        private int _t;
        private System.DateTime _dt;

        public long aid
        {
            get
            {
                return _aid;
            }
            set
            {
                _aid = value;
            }
        }

        public double ba
        {
            get
            {
                return _ba;
            }
            set
            {
                _ba = value;
            }
        }
        public double tc
        {
            get
            {
                return _tc;
            }
            set
            {
                _tc = value;
            }
        }
        public double tp
        {
            get
            {
                return _tp;
            }
            set
            {
                _tp = value;
            }
        }
        public double bu
        {
            get
            {
                return _bu;
            }
            set
            {
                _bu = value;
            }
        }
        public int t
        {
            get
            {
                return _t;
            }
            set
            {
                _t = value;
            }
        }
        /// <summary>
        /// dt keeps whatever DateTime it is given, including its Kind, and nothing converts between
        /// local and UTC time.
        /// </summary>
        public System.DateTime dt
        {
            get
            {
                return _dt;
            }
            set
            {
                _dt = value;
            }
        }
    }
}
