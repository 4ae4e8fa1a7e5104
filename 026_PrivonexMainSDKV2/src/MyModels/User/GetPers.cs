/*
 * A serializable data class carrying an array of EProduct values in Proids, null until set.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    [Serializable]
    public class GetPers
    {
        public Jw.Common.EProduct[] Proids { set; get; }
    }
}
