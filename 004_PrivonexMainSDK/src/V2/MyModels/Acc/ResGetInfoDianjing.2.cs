/*
 * Holds one record keyed by a long uid, with a DateTime ut, three strings (un, e, com), an int s
 * and three doubles (ba, bu, m). Each value is kept in a private field behind a public property
 * that stores and returns it unchanged. Of these members, only uid, un, ba and bu also appear in
 * the other classes here.
 */
namespace Privonex.MainSDK.V2.MyModels.Acc
{
    using System;

    /// <summary>
    /// Because of [Serializable], runtime formatters see the private fields, not the property
    /// names, as the shape of the object.
    /// </summary>
    [Serializable]
    public class ResGetInfoDianjing
    {
        private long _uid;
        private System.DateTime _ut;
        private string _un;
        private int _s;
        private string _e;
        private string _com;
        private double _ba;
        private double _bu;
        private double _m;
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

        public System.DateTime ut
        {
            get
            {
                return _ut;
            }
            set
            {
                _ut = value;
            }
        }

        /// <summary>
        /// The string setters accept null or empty text, and a fresh instance leaves un, e and com
        /// null.
        /// </summary>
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
        public int s
        {
            get
            {
                return _s;
            }
            set
            {
                _s = value;
            }
        }
        public string e
        {
            get
            {
                return _e;
            }
            set
            {
                _e = value;
            }
        }
        public string com
        {
            get
            {
                return _com;
            }
            set
            {
                _com = value;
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
        public double m
        {
            get
            {
                return _m;
            }
            set
            {
                _m = value;
            }
        }
    }
}
