/*
 * Request and item models: the request lists products, and each item pairs one product with four
 * strings.
 */
using System.Collections.Generic;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.Soft
{
    public class SoftCenterReq
    {
        public List<EProduct> pts { get; set; }
    }
    public class SoftCenterItem
    {
        public EProduct pt { get; set; }
        public string tn { get; set; }
        public string ds { get; set; }
        public string iu { get; set; }
        public string df { get; set; }
        



      
    }

}
