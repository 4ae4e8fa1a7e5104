/*
 * A plain data holder with a numeric ID and five independently settable text values, with no logic
 * or validation.
 */
namespace Privonex.AdSDK.Controls.ActionControls.Payment
{
    public class MAmountItem
    {
        public long ID { get; set; }
        public string Unit { get; set; }
        public string PayAmount { get; set; }
        public string Discount { get; set; }
        public string Adorner { get; set; }
        public string Promotion { get; set; }
    }
}
