/*
 * Data shapes for updating super crown keywords: a request carries one device type and a list of
 * per-keyword records. Each record field is nullable, so any value can be left unset instead of
 * defaulting to zero.
 */
using Privonex.sogouapi.MyEnum;
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
    public class CpcSuperCrownKeyTypeDto
    {
        public long? accountId { get; set; }
        public long? cpcId { get; set; }
        public string cpc { get; set; }
        public long? cpcGrpId { get; set; }
        public long? cpcPlanId { get; set; }
        /// <summary>
        /// Nullable here, unlike the request-level deviceType, so a single record can leave it
        /// unset.
        /// </summary>
        public EDeviceType? deviceType { get; set; }
        public double? maxPrice { get; set; }
        public double? suggestPrice { get; set; }
        public double? mobilePriceRate { get; set; }
        public int? status { get; set; }
        public string refuseReason { get; set; }
        public int? isShow { get; set; }
        public string offlineReason { get; set; }
        public int? isPause { get; set; }
        public double? cpcQuality { get; set; }
        public OptType opt { get; set; }
    }
    public class superCrownKeyUpdateSuperCrownKeyReq
    {
        /// <summary>
        /// Not nullable, so if it is never assigned it holds the enum's zero value.
        /// </summary>
        public EDeviceType deviceType { get; set; }
        public List<CpcSuperCrownKeyTypeDto> cpcSuperCrownKeyTypes { get; set; }
    }
}
