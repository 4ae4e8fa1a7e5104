/*
 * Serializable holder carrying only a Proid typed as EProduct.
 */
using System;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.User
{
    [Serializable()]
    public class RecordUsingDel
    {
        public EProduct Proid { get; set; }
    }
}
