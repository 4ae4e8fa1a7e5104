using System;
using System.Collections.Generic;

namespace Privonex.zenriria.Model
{
    public partial class MPicHouseInfo
    {
        public class picHouseDeleteByIdListRsp
        {
        }

        public class picHouseGetPictureListReq
        {
            public string source { get; set; }
            public int? width { get; set; }
            public int? height { get; set; }
            public int? page { get; set; }
        }

        public class picHouseGetPictureListRsp
        {
        }

        public class picHouseUpdateTagsItem
        {
        }

        public class picHouseUpdateTagsRsp
        {
        }

        public class picHouseUploadReq
        {
            public List<string> picList { get; set; }
            public string type { get; set; }
        }

        public class picHouseUploadRsp
        {
        }
    }
}
