using System;

namespace Privonex.Platform.Domain.Models.Report
{
    /// <summary>
    /// Landing-page (Jimuyu) figures of one account, one device and one day.
    /// </summary>
    public class MAccJimuyuData
    {
        public long Aid { get; set; }

        public Privonex.MainSDK.V2.MyEnums.EReportDeviceType Dev { get; set; }

        public DateTime Dt { get; set; }

        public long Pv { get; set; }

        public long Uv { get; set; }
    }
}
