/*
 * Serializable holder of a Comkey string and an SProid typed as EProduct.
 */
using System;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.User
{
    [Serializable()]
    public class RegisterGuest
    {
        public string Comkey { get; set; }
        public EProduct SProid { get; set; }
    }
}
