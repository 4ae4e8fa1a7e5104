/*
 * Serializable request model carrying a single string value.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Soft
{
    [Serializable]
    public class ReqConfig
    {
        public string t { get; set; }

        
    }

}
