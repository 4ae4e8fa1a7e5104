/*
 * Carries one record of identifiers, text, an int and three doubles through public get/set
 * properties that store and return their private fields unchanged. The [Serializable] attribute
 * lets runtime serialization copy an instance field by field.
 */
#region

using System;

#endregion

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    /// <summary>
    ///     <para>ResGetInfoDianjing 的内容</para>
    /// </summary>
    [Serializable]
    public class ResGetInfoDianjing
    {
        private long _uid;

        /// <summary>
        /// _ut starts as DateTime.MinValue and the string fields start as null until set.
        /// </summary>
        private DateTime _ut;

        private string _un;

        private int _s;

        private string _e;

        /// <summary>
        /// This field has no underscore prefix and backs the property com. Field-based
        /// serialization therefore writes the name account, while property-based serializers write
        /// com, and renaming either one changes that output.
        /// </summary>
        private string account;

        private double _ba;

        private double _bu;

        private double _m;

        public long uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        public DateTime ut
        {
            get { return _ut; }
            set { _ut = value; }
        }

        public string un
        {
            get { return _un; }
            set { _un = value; }
        }

        public int s
        {
            get { return _s; }
            set { _s = value; }
        }

        public string e
        {
            get { return _e; }
            set { _e = value; }
        }

        public string com
        {
            get { return account; }
            set { account = value; }
        }

        public double ba
        {
            get { return _ba; }
            set { _ba = value; }
        }

        public double bu
        {
            get { return _bu; }
            set { _bu = value; }
        }

        public double m
        {
            get { return _m; }
            set { _m = value; }
        }
    }
}
