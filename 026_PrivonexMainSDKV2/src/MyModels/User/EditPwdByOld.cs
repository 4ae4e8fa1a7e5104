/*
 * A serializable data class with an EProduct SProId and two strings, Old and Pwd.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    [Serializable]
    public class EditPwdByOld
    {
        public Jw.Common.EProduct SProId { set; get; }
        public string Old { set; get; }
        public string Pwd { set; get; }
    }
}
