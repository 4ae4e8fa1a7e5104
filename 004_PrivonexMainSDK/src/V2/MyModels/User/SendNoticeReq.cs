using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 已经确认发给WEB那边的接口，后台DLL用
    /// 发送消息到微信
    /// </summary>
    [Serializable]
    public class SendNoticeReq
    {
        /// <summary>
        /// 发到那里的
        /// </summary>
        public EMsgType mtp { get; set; }
        /// <summary>
        /// Plain string with no length or format check in this model.
        /// </summary>
        public string ct { get; set; }
    }
}
