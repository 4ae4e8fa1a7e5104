/*
 * Serializable request model holding two unvalidated strings, Rule and RuleOut.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Soft
{
    [Serializable]
    public class AppBDReq
    {
        public string Rule { get; set; }
        public string RuleOut { get; set; }
    }
}
