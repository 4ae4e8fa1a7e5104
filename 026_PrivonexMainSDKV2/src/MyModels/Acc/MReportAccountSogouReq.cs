/*
 * Request for a single id with a device type and a begin/end date pair, unlike the index requests,
 * which take an id list and no dates. Both dates stay at DateTime.MinValue until set.
 */
using Privonex.MainSDK.V2.MyEnums;
using System;
namespace Privonex.MainSDK.V2.MyModels.Acc
{
    [Serializable]
    public class MReportAccountSogouReq
    {
        private long _id;
        private EReportDeviceType _type;
        private DateTime _bdate;
        private DateTime _edate;

        public MReportAccountSogouReq()
        {
        }

        public long id { get => _id; set => _id = value; }
        public EReportDeviceType type { get => _type; set => _type = value; }
        public DateTime bdate { get => _bdate; set => _bdate = value; }
        public DateTime edate { get => _edate; set => _edate = value; }
    }
}
