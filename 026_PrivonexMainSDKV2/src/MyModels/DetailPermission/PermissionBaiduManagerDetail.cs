/*
 * Serializable model holding two boolean flags, both false until set.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.DetailPermission
{
    [Serializable]
    public class PermissionBaiduManagerDetail
    {
        public bool ia { get; set; }
        public bool iu { get; set; }
    }
}
