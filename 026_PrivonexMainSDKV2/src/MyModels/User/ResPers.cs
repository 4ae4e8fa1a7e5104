/*
 * A serializable data class holding a PType, product and per ids, two names, a details string and
 * three dates, which its constructor fills so that none start at DateTime.MinValue.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    [Serializable]
    public class ResPers
    {
        public ResPers()
        {
            // CDate takes the local clock time at construction.
            CDate = DateTime.Now;
            // BDate and EDate start equal, at one fixed value, instead of DateTime.MinValue.
            BDate = new DateTime(2000, 1, 1);
            EDate = new DateTime(2000, 1, 1);
        }
        public PType Type { set; get; }
        public Jw.Common.EProduct ProId { set; get; }
        public int PerId { set; get; }
        public string ProName { set; get; }
        public string PerName { set; get; }
        public DateTime BDate { set; get; }
        public DateTime EDate { set; get; }
        public DateTime CDate { set; get; }
        public string Details { set; get; }
    }
}
