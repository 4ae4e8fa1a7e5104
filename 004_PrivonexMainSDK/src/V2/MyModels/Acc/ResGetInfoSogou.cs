/*
 * Holds one record keyed by aid rather than uid, with four doubles, an int and a DateTime. Each is
 * exposed by a property that reads and writes its field directly with no validation.
 */
#region

using System;

#endregion

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    ///     <para>ResGetInfoSogou 的内容</para>
    /// </summary>
    [Serializable]
    public class ResGetInfoSogou
    {
        /// <summary>
        /// Unset members stay zero and _dt stays DateTime.MinValue. [Serializable] makes runtime
        /// serialization copy these private fields.
        /// </summary>
        private long _aid;
        private double _ba;
        private double _tc;
        private double _tp;
        private double _bu;
        private int _t;
        private DateTime _dt;

        public long aid
        {
            get { return _aid; }
            set { _aid = value; }
        }

        public double ba
        {
            get { return _ba; }
            set { _ba = value; }
        }

        public double tc
        {
            get { return _tc; }
            set { _tc = value; }
        }

        public double tp
        {
            get { return _tp; }
            set { _tp = value; }
        }

        public double bu
        {
            get { return _bu; }
            set { _bu = value; }
        }

        public int t
        {
            get { return _t; }
            set { _t = value; }
        }

        public DateTime dt
        {
            get { return _dt; }
            set { _dt = value; }
        }
    }
}
