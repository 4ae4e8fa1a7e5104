/*
 * Serializable record for one report row, keyed by plat and aid, with numeric metric fields and a
 * timestamp.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    [Serializable]
    public class AccReport
    {
        public int plat { get; set; }
        public long aid { get; set; }
        public string aname { get; set; }
        public double impression { get; set; }
        public double click { get; set; }
        public double cost { get; set; }
        public double cpc { get; set; }
        public double ctr { get; set; }
        public DateTime dtime { get; set; }

        public AccReport()
        {
            // aname starts empty rather than null; every other property keeps its type default.
            aname = string.Empty;
        }
    }
}
