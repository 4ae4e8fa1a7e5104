/*
 * Carries only a product value in its ProductID property.
 */
namespace Privonex.IPC.SDK.Models.Soft
{
    public class Req_PaymentComplete
    {
        Jw.Common.EProduct productID;
        public Jw.Common.EProduct ProductID { get => productID; set => productID = value; }
    }
}
