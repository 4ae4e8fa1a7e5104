using System;

namespace Privonex.MainSDK.V2.Api
{
    public partial class UserService
    {
        /// <summary>
        /// 企业 (CompanyList / CompanyEdit; CompanyDel takes the ids)
        /// </summary>
        [Serializable]
        public class UserCompanyItem
        {
            public long cmpid { get; set; }
        }

        /// <summary>
        /// 企业添加
        /// </summary>
        [Serializable]
        public class UserCompanyAddItemReq
        {
        }

        /// <summary>
        /// 企业添加结果
        /// </summary>
        [Serializable]
        public class UserCompanyAddItemRsp
        {
            public long cmpid { get; set; }
        }
    }
}
