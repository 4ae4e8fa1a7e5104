/*
 * Data model pairing a string with a string-to-string dictionary.
 */
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Soft
{
   public class QHRegionIPData
   {
        public string vs { get; set; }
        public Dictionary<string, string> rd { get; set; }
    }

}
