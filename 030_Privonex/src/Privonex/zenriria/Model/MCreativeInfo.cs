using System;
using System.Collections.Generic;

namespace Privonex.zenriria.Model
{
    public partial class MCreativeInfo
    {
        public class creativeAddItem
        {
        }

        public class creativeAddRsp
        {
        }

        public class creativeDeleteByIdListRsp
        {
        }

        public class creativeGetChangedIdListReq
        {
            public long groupId { get; set; }
            public string fromTime { get; set; }
        }

        public class creativeGetIdListByGroupIdReq
        {
            public long groupId { get; set; }
            public string status { get; set; }
        }

        public class creativeGetIdListRsp
        {
        }

        public class creativeInfoRsp
        {
        }

        public class creativeStatusRsp
        {
        }

        public class creativeUpdateItem
        {
        }

        public class creativeUpdateRsp
        {
        }
    }
}
