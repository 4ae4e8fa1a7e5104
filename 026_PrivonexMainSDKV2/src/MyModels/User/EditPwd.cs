/*
 * A serializable data class pairing an int SProId with a Pwd string.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    [Serializable]
    public class EditPwd
    {
        public int SProId { set; get; }
        public string Pwd { set; get; }
    }
}
