/*
 * Serializable model wrapping a single string property, ak, null by default.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Soft
{
    [Serializable]
    public class SoftAppSetWl
    {
        public string ak { get; set; }
    }
}
