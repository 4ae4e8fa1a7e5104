using System;
using System.Collections.Generic;

namespace Privonex.zenriria.Model
{
    public partial class MSublinkInfo
    {
        public class sublinkAddImageItem
        {
        }

        public class sublinkAddImageRsp
        {
        }

        public class sublinkAddItem
        {
        }

        public class sublinkAddRsp
        {
        }

        public class sublinkDeleteByIdListRsp
        {
        }

        public class sublinkDeleteImageByIdListRsp
        {
        }

        public class sublinkGetIdListByGroupIdRsp
        {
        }

        public class sublinkGetImageIdListByGroupIdRsp
        {
        }

        public class sublinkGetImageInfoByIdListRsp
        {
        }

        public class sublinkGetInfoByIdListRsp
        {
        }

        public class sublinkUpdateImageItem
        {
        }

        public class sublinkUpdateImageRsp
        {
        }

        public class sublinkUpdateImageStatusItem
        {
        }

        public class sublinkUpdateItem
        {
        }

        public class sublinkUpdateRsp
        {
        }

        public class sublinkUpdateStatusItem
        {
        }
    }
}
