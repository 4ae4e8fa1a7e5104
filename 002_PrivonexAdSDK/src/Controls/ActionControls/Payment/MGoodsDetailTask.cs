
/*
 * Holds a request item of type MGoodsItem together with an integer task state that only this
 * assembly can read or set.
 */
namespace Privonex.AdSDK.Controls.ActionControls.Payment
{
    public class MGoodsDetailTask
    {
        public MGoodsItem ReqData { get; set; }

        internal int TaskState { get; set; }
    }
}
