/*
 * Adds no members; it carries just the inherited ids and device type.
 */
using System;
namespace Privonex.MainSDK.V2.MyModels.Acc
{
    [Serializable]
    public class MReportAccountIndexVelsalixReq : MReportAccountIndexBase
    {
        public MReportAccountIndexVelsalixReq()
        {
        }
    }
}
