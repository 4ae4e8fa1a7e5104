/*
 * Serializable holder pairing an EPlatform Plat with a long Id, without logic.
 */
using System;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.User
{
    [Serializable()]
    public class PlatAgentInfo
    {
        public EPlatform Plat { get; set; }
        public long Id { get; set; }
    }
}
