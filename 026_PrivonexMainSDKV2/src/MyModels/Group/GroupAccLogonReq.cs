/*
 * Request data pairing one platform with a list of account ids.
 */
using Jw.Common;
using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Group
{
    [Serializable]
    public class GroupAccLogonReq
    {
        /// <summary>
        /// Settable only from code inside this assembly.
        /// </summary>
        internal long GId { get; set; }
        public EPlatform Plat { get; set; }
        public List<long> AccIds { get; set; }
    }
}
