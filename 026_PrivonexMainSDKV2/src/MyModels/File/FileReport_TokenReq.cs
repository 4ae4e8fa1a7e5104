/*
 * Serializable request model holding a single EFRptType value, named bt.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.File
{
    [Serializable]
    public class FileReport_TokenReq
    {

        public EFRptType bt { get; set; }

    }
}
