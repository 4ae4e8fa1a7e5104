using Newtonsoft.Json;

namespace Privonex.MainSDK.V2.MyModels.File
{
    /// <summary>
    /// 获取云端文件下载地址返回
    /// </summary>
    public class YunFileDownUrlRsp
    {
        /// <summary>
        /// 下载地址
        /// </summary>
        [JsonProperty("ed")]
        public string DownloadUrl { get; set; }
    }
}
