/*
 * A serializable data class holding Mobile, Pwd and Code strings; SProId here is typed
 * Jw.Common.EProduct, not int.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    [Serializable]
    public class EditPwdByMobile
    {
        public string Mobile { set; get; }
        public Jw.Common.EProduct SProId { set; get; }
        public string Pwd { set; get; }
        public string Code { set; get; }
    }
}
