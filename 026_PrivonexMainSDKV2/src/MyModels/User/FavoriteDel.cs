/*
 * A serializable data class pairing a bool ALL flag with a long Objid.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    [Serializable]
    public class FavoriteDel
    {
        public bool ALL { set; get; }
        public long Objid { set; get; }
    }
}
