/*
 * A serializable data class holding a bool ALL flag and a long Modid.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    [Serializable]
    public class FavoriteList
    {
        public bool ALL { set; get; }
        public long Modid { set; get; }
    }
}
