/*
 * Holds the filter settings that the keyword requests carry: word lists to exclude and include,
 * integer flags, a device type and optional numeric limits. All scalars are nullable, so unset
 * values stay null, and pv, competition, maxNum and includeRegion each have a paired Specified
 * flag.
 */
using Privonex.sogouapi.MyEnum;
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
    public class FilterType
    {
        public List<string> exclusiveWords { get; set; }

        public List<string> inclusiveWords { get; set; }

        public List<int> flags { get; set; }

        public EDeviceType? deviceType { get; set; }

        public int? pv { get; set; }

        public bool? pvSpecified { get; set; }

        public int? competition { get; set; }

        public bool? competitionSpecified { get; set; }

        public int? maxNum { get; set; }

        public bool? maxNumSpecified { get; set; }

        public bool? includeRegion { get; set; }

        public bool? includeRegionSpecified { get; set; }

        public OptType opt { get; set; }
    }
}
