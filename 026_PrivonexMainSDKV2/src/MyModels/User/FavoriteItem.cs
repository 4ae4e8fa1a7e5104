/*
 * A serializable data class with the same Modid, Objid and Sort as FavoriteAdd, plus an untyped
 * object Data and a CDate.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    [Serializable]
    public class FavoriteItem
    {
        public long Modid { set; get; }
        public long Objid { set; get; }
        public object Data { set; get; }
        public int Sort { set; get; }
        /// <summary>
        /// CDate holds DateTime.MinValue unless it is assigned.
        /// </summary>
        public DateTime CDate { set; get; }
    }
}
