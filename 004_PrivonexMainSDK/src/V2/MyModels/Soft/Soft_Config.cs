/*
 * Serializable model of nine string fields with no logic or defaults, so every field stays null
 * until set.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Soft
{
    [Serializable]
    public class Soft_Config
    {
        public string vc { get; set; }        
        public string vcl { get; set; }       
        public string vd { get; set; }
        public string vt { get; set; }
        public string vm { get; set; }
        public string iu { get; set; }
        public string uu { get; set; }
        public string uup { get; set; }
        public string su { get; set; }
    }
}
