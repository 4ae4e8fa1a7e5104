/*
 * A serializable data class wrapping a single UName string, null until set.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    [Serializable]
    public class EditUName
    {
        public string UName { set; get; }
    }
}
