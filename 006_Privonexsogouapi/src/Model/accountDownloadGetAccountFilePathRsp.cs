/*
 * Response body holding one string, the account file path, and no logic.
 */
namespace Privonex.sogouapi.Model
{
    public class accountDownloadGetAccountFilePathRsp
    {
        public string accountFilePath { get; set; }
    }
}
