/*
 * Serializable holder like RecordUsingTop, but keyed by an EPlatform Plat and long Accid instead
 * of Proid.
 */
using System;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.User
{
    [Serializable()]
    public class RecordUsingTopAcc
    {
        public EPlatform Plat { get; set; }
        public long Accid { get; set; }
        public bool IsTop { get; set; }
    }
}
