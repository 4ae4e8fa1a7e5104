/*
 * Serializable holder of a Proid and an IsTop flag, with no validation.
 */
using System;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.User
{
    [Serializable()]
    public class RecordUsingTop
    {
        public EProduct Proid { get; set; }
        public bool IsTop { get; set; }
    }
}
