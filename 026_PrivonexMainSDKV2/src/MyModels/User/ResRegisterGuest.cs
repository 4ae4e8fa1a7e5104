/*
 * Serializable holder returning a long UMainId and a UnionId string.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    [Serializable()]
    public class ResRegisterGuest
    {
        public long UMainId { get; set; }
        public string UnionId { get; set; }
    }
}
