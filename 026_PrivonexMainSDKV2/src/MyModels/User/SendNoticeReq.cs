/*
 * Serializable request pairing a message type, mtp, with a string value, ct.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 单发模板消息
    /// </summary>
    [Serializable()]
    public class SendNoticeReq
    {
        public EMsgType mtp { get; set; }

        public string ct { get; set; }
    }
}
