/*
 * Serializable result holding a scan-code address and a uniqueid string, both null until set.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.Goods
{
    [Serializable]
    public class ResPayment
    {
        /// <summary>
        /// 扫码地址
        /// </summary>
        public string code_url { get; set; }
        public string uniqueid { get; set; }
    }
}
