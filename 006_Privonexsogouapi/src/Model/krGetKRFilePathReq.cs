/*
 * Carries one krFileId string, matching the field in krGetKRFileIdRsp.
 */
namespace Privonex.sogouapi.Model
{
    public class krGetKRFilePathReq
    {
        public string krFileId { get; set; }
    }
}
