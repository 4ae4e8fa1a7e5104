/*
 * Holds one record in the same shape as ResGetInfoBaidu, sharing uid, ba, c, p, but, bu, rd, us
 * and dt. It adds the string un and has no bapc or bam. Each property stores and returns its
 * private field unchanged, so callers may set any value, including null strings.
 */
#region

using System;

#endregion

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    ///     <para>ResGetInfoVelsalix 的内容</para>
    /// </summary>
    [Serializable]
    public class ResGetInfoVelsalix
    {
        private long _uid;

        /// <summary>
        /// _un and _rd are the only reference-typed fields and start as null. The rest are value
        /// types that start at zero or DateTime.MinValue.
        /// </summary>
        private string _un;

        private double _ba;

        private double _c;

        private double _p;

        private int _but;

        private double _bu;

        private string _rd;

        private int _us;

        private DateTime _dt;

        public long uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        public string un
        {
            get { return _un; }
            set { _un = value; }
        }

        public double ba
        {
            get { return _ba; }
            set { _ba = value; }
        }

        public double c
        {
            get { return _c; }
            set { _c = value; }
        }

        public double p
        {
            get { return _p; }
            set { _p = value; }
        }

        public int but
        {
            get { return _but; }
            set { _but = value; }
        }

        public double bu
        {
            get { return _bu; }
            set { _bu = value; }
        }

        public string rd
        {
            get { return _rd; }
            set { _rd = value; }
        }

        public int us
        {
            get { return _us; }
            set { _us = value; }
        }

        public DateTime dt
        {
            get { return _dt; }
            set { _dt = value; }
        }
    }
}
