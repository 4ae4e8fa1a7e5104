/*
 * A serializable data class carrying Modid and Objid longs plus an int Sort, all zero by default.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    [Serializable]
    public class FavoriteAdd
    {
        public long Modid { set; get; }
        public long Objid { set; get; }
        public int Sort { set; get; }
    }
}
