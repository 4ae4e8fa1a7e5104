namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 发送短消息
    /// </summary>
    public class MobileMsgReq
    {
        /// <summary>
        /// Nothing here checks the format; an unset value is sent as null.
        /// </summary>
        public string mb { get; set; }
        /// <summary>
        /// 短信模板参数值
        /// </summary>
        public string vl { get; set; }
    }
}
