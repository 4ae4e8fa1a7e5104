/*
 * Returns a string krFileId, the same field that krGetKRFilePathReq carries.
 */
namespace Privonex.sogouapi.Model
{
    public class krGetKRFileIdRsp
    {
        public string krFileId { get; set; }
    }
}
