/*
 * Plain serializable data containers that carry account values as short-named members, with no
 * logic of their own, so any meaning and validation come from the code that fills or reads them.
 * The first three share member names such as uid or aid, un, ba and bu, but c is a string in one
 * and a double in another.
 */
using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    [Serializable]
    public class SetInfoDianjing
    {
        public string a { get; set; }
        public int ade { get; set; }
        public string ad { get; set; }
        public string amd { get; set; }
        public double ba { get; set; }
        public double bu { get; set; }
        public string c { get; set; }
        public string cn { get; set; }
        public string e { get; set; }
        public string i1 { get; set; }
        public string i2 { get; set; }
        public double mbu { get; set; }
        public string r { get; set; }
        public int s { get; set; }
        public long uid { get; set; }
        public string un { get; set; }
        public int im { get; set; }
    }
    [Serializable]
    public class SetInfoVelsalix
    {
        public long uid { get; set; }
        public string un { get; set; }
        public double ba { get; set; }
        public double c { get; set; }
        public double p { get; set; }
        public int but { get; set; }
        public double bu { get; set; }
        public string rd { get; set; }
        public int us { get; set; }
        public string rt { get; set; }
        public string ei { get; set; }
        public string od { get; set; }
        public string wbu { get; set; }
        /// <summary>
        /// Left unset, dt stays DateTime.MinValue.
        /// </summary>
        public DateTime dt { get; set; }
    }
    [Serializable]
    public class SetInfoSogou
    {
        public long aid { get; set; }
        /// <summary>
        /// From here on the members are public fields, not properties, and System.Text.Json skips
        /// fields unless told to include them.
        /// </summary>
        public double ba;
        public double tc;
        public double tp;
        public double bu;
        public int t;
        public string r;
        public string eips;
        public string d;
        public string opt;
    }
    /// <summary>
    /// With no access modifier, this class is internal to its assembly.
    /// </summary>
    [Serializable]
    class setReportAccount
    {
        public long raid { get; set; }
        public int type { get; set; }
        public DateTime bdate { get; set; }
        public DateTime edate { get; set; }
        /// <summary>
        /// Each inner list holds one row of untyped values, and the outer list stays null until
        /// assigned.
        /// </summary>
        public List<List<object>> rows { get; set; }
    }
}
