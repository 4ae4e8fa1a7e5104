/*
 * Pairs one ResAppInfo with an int Index, and both properties pass straight through to their
 * fields. App is null and Index is 0 until they are set.
 */
namespace Privonex.MainSDK.V2.MyModels.Mobj
{
    [System.Serializable]
    public class ResAppGuess
    {
        private ResAppInfo _App_Field;

        private int _Index_Field;

        public ResAppInfo App
        {
            get
            {
                return this._App_Field;
            }
            set
            {
                this._App_Field = value;
            }
        }

        public int Index
        {
            get
            {
                return this._Index_Field;
            }
            set
            {
                this._Index_Field = value;
            }
        }
    }
}
