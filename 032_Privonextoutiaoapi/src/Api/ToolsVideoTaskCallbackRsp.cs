namespace Privonex.toutiaoapi.Api
{
    /// <summary>
    /// 视频生成结果回调返回对象
    /// </summary>
    public class ToolsVideoTaskCallbackRsp
    {
        /// <summary>
        /// 返回结果
        /// </summary>
        public long errcode { get; set; }
    }
}
