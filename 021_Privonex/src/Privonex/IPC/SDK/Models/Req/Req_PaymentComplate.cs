/*
 * Request model reporting which product a completed recharge was for.
 */
using Privonex.MainSDK;
using Jw.Common;

namespace Privonex.IPC.SDK.Models.Req
{
    public class Req_PaymentComplate
    {
        /// <summary>
        /// 报告充值的商品ID
        /// </summary>
        public EProduct ProductID { get; set; }
    }
}
