/*
 * Request body with one settable string, the account file id, and no logic.
 */
namespace Privonex.sogouapi.Model
{
    public class accountDownloadGetAccountFilePathReq
    {
        public string accountFileId { get; set; }
    }
}
