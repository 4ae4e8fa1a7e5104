/*
 * Serializable holder of Proid, Plat and Accid; Plat is a plain int here, not EPlatform.
 */
using System;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.User
{
    [Serializable()]
    public class RecordUsing
    {
        public EProduct Proid { get; set; }
        public int Plat { get; set; }
        public long Accid { get; set; }
    }
}
