/*
 * Request options for an account file: a list of plan ids, three nullable settings that stay null
 * when unset, and a non-nullable opt.
 */
using Privonex.sogouapi.MyEnum;
using System.Collections.Generic;

namespace Privonex.sogouapi.Model
{
    public class accountDownloadGetAccountFileReq
    {
        public List<long> cpcPlanIds { get; set; }
        public bool? includeTemp { get; set; }
        public bool? includeQuality { get; set; }
        public EFormat? format { get; set; }
        public OptType opt { get; set; }
    }
}
