/*
 * Plain serializable data holders for account ids, a count request and its reply; each property
 * just reads and writes its private backing field, with no checks or shared state.
 */
using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Acc
{
    [Serializable]
    public class AccInfo
    {
        long _accid;
        public long accid { get => _accid; set => _accid = value; }
    }
    [Serializable]
    public class AccInfos
    {
        /// <summary>
        /// Null until assigned, since there is no initializer; callers must set it before adding
        /// ids.
        /// </summary>
        List<long> _accids;
        public List<long> accids { get => _accids; set => _accids = value; }
    }

    [Serializable]
    public class AccInnerBaiduReq
    {
        int _count;
        public int count { get => _count; set => _count = value; }
    }

    [Serializable]
    public class AccInnerBaiduRsp
    {
        long _aid;
        string _an;
        string _ap;
        string _at;
        public long aid { get => _aid; set => _aid = value; }
        public string an { get => _an; set => _an = value; }
        public string ap { get => _ap; set => _ap = value; }
        public string at { get => _at; set => _at = value; }
    }
}
