/*
 * Request for a list of user applications, filtered by a review status.
 */
using Privonex.MainSDK.V2.MyEnums;
using System;

namespace Privonex.MainSDK.V2.MyModels.Group
{
    [Serializable]
    public class GroupUserApplyListReq
    {
        public bool OnlyNum { get; set; }
        public EGroupUApplyRStatu RStatus { get; set; }

        /// <summary>
        /// Sets the status filter to NoAudit, which holds unless the caller assigns another value.
        /// </summary>
        public GroupUserApplyListReq()
        {
            RStatus = EGroupUApplyRStatu.NoAudit;
        }
    }
}
