/*
 * Serializable holder of Id, Plat, AgName, AgPwd and AToken; Plat is an int here, whereas
 * PlatAgentInfo types it as EPlatform.
 */
using System;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.User
{
    [Serializable()]
    public class ResPlatAgentInfo
    {
        public long Id { get; set; }
        public int Plat { get; set; }
        public string AgName { get; set; }
        public string AgPwd { get; set; }
        public string AToken { get; set; }
    }
}
