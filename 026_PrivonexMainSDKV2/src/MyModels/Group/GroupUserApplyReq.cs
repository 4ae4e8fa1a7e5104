/*
 * Request data holding a group id, a user name and a free-text reason.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Group
{
    [Serializable]
    public class GroupUserApplyReq
    {
        public long GId { get; set; }
        public string UName { get; set; }
        public string Reason { get; set; }
    }
}
