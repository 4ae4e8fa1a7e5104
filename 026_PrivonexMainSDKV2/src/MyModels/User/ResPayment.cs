using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 创建微信支付订单返回
    /// </summary>
    [Serializable()]
    public class ResPayment
    {
        /// <summary>
        /// 支付二维码微信连接（微信小程序支付不使用次参数）
        /// </summary>
        public string code_url { get; set; }

        /// <summary>
        /// 订单唯一标识,后续用于获取支付信息拼接用
        /// </summary>
        public string uniqueid { get; set; }
    }
}
