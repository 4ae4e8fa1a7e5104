/*
 * Adds no members; only the inherited id list and device type apply.
 */
using System;
namespace Privonex.MainSDK.V2.MyModels.Acc
{
    [Serializable]
    public class MReportAccountIndexSogouReq : MReportAccountIndexBase
    {
        public MReportAccountIndexSogouReq()
        {
        }
    }
}
