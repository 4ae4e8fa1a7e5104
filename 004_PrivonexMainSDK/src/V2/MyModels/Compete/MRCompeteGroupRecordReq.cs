/*
 * Request model carrying one long group identifier, exposed as a public settable property.
 */
namespace Privonex.MainSDK.V2.MyModels.Compete
{
    public class MRCompeteGroupRecordReq
    {
        public long groupAId { get; set; }
    }
}
