/*
 * Response body with a single string member and no behavior.
 */
namespace Privonex.sogouapi.Model
{
    public class accountDownloadGetAccountFileRsp
    {
        /// <summary>
        /// 下载任务编号id
        /// </summary>
        public string accountFileId { get; set; }
    }
}
