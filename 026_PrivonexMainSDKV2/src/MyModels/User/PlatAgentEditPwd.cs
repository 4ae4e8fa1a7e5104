/*
 * Serializable data carrier holding a product, a platform, and the AgName and AgPwd strings.
 */
using Jw.Common;
using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    [Serializable()]
    public class PlatAgentEditPwd
    {
        public EProduct Proid { get; set; }
        public EPlatform Plat { get; set; }
        public string AgName { get; set; }
        public string AgPwd { get; set; }
    }
}
