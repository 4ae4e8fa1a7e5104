/*
 * Holds one record keyed by a long uid, with a string un, four doubles (ba, c, p, bu), two ints
 * (but, us), a string rd and a DateTime dt. Each value is stored in a private field and exposed by
 * a same-named property that neither checks nor changes it. Its members match ResGetInfoBaidu's
 * except that it adds un and lacks bapc and bam, so code copying between the two must handle those
 * three.
 */
namespace Privonex.MainSDK.V2.MyModels.Acc
{
    using System;

    [Serializable]
    public class ResGetInfoVelsalix
    {
        private long _uid;
        private string _un;
        private double _ba;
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

        public string un
        {
            get
            {
                return _un;
            }
            set
            {
                _un = value;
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
        /// <summary>
        /// The double setters accept NaN, infinities and negatives, because nothing here rejects
        /// them.
        /// </summary>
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
        /// <summary>
        /// rd and un default to null, so readers must allow for a missing string.
        /// </summary>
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
