/*
 * Adds no members; it reuses the base id list and device type unchanged.
 */
using System;
namespace Privonex.MainSDK.V2.MyModels.Acc
{
    [Serializable]
    public class MReportAccountIndexDianjingReq : MReportAccountIndexBase
    {
        public MReportAccountIndexDianjingReq()
        {
        }
    }
}
