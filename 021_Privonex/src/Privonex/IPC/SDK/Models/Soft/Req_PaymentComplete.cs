namespace Privonex.IPC.SDK.Models.Soft
{
    /// <summary>
    /// Payment-completion notice that carries only the product.
    /// </summary>
    public class Req_PaymentComplete
    {
        Privonex.MainSDK.V2.EProduct productID;
        public Privonex.MainSDK.V2.EProduct ProductID { get => productID; set => productID = value; }
    }
}
