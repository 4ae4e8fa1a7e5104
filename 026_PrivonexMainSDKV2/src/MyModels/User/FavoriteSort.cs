/*
 * A serializable data class with a long Modid and a Sorts dictionary that stays null until
 * assigned.
 */
using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.User
{
    [Serializable]
    public class FavoriteSort
    {
        public long Modid { set; get; }
        public Dictionary<long, int> Sorts { set; get; }//<objid,sort>
    }
}
