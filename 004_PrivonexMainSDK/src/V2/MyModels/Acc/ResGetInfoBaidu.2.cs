/*
 * Holds one record keyed by a long uid, with six doubles (ba, bapc, bam, c, p, bu), two ints (but,
 * us), a string rd and a DateTime dt. Each value sits in a private field behind a same-named
 * public property that stores and returns it unchanged, with no checks. It shares uid, ba, c, p,
 * but, bu, rd, us and dt with ResGetInfoVelsalix, but has bapc and bam where that class has un.
 */
namespace Privonex.MainSDK.V2.MyModels.Acc
{

    using System;

    /// <summary>
    /// [Serializable] makes runtime formatters store the private fields rather than the properties,
    /// so renaming or retyping a field changes the stored form even if its property stays the same.
    /// </summary>
    [Serializable]
    public class ResGetInfoBaidu
    {
        /// <summary>
        /// No field has an initializer, so a new instance reads 0 for the numbers, null for rd and
        /// default(DateTime) for dt until each setter runs.
        /// </summary>
        private long _uid;
        private double _ba;
        private double _bapc;
        private double _bam;
        private double _c;
        private double _p;
        private int _but;
        private double _bu;
        private string _rd;
        private int _us;
        private System.DateTime _dt;

        public long uid
        {
            get
            {
                return _uid;
            }
            set
            {
                _uid = value;
            }
        }

        /// <summary>
        /// The double setters accept NaN, infinities and negatives alike, because nothing here
        /// rejects them.
        /// </summary>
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

        public double bapc
        {
            get
            {
                return _bapc;
            }
            set
            {
                _bapc = value;
            }
        }
        public double bam
        {
            get
            {
                return _bam;
            }
            set
            {
                _bam = value;
            }
        }
        public double c
        {
            get
            {
                return _c;
            }
            set
            {
                _c = value;
            }
        }

        public double p
        {
            get
            {
                return _p;
            }
            set
            {
                _p = value;
            }
        }

        public int but
        {
            get
            {
                return _but;
            }
            set
            {
                _but = value;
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
        public string rd
        {
            get
            {
                return _rd;
            }
            set
            {
                _rd = value;
            }
        }
        public int us
        {
            get
            {
                return _us;
            }
            set
            {
                _us = value;
            }
        }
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
