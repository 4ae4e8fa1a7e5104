/*
 * Wraps one ResAppInfo together with its own id, an extra image string, a description and an int
 * Index, all exposed as plain get/set properties over private fields. The Desc here is stored
 * separately from App.Desc, so setting one leaves the other unchanged. App is null until assigned,
 * so reading App.Desc on a fresh instance throws NullReferenceException.
 */
namespace Privonex.MainSDK.V2.MyModels.Mobj
{
    [System.Serializable]
    public class ResAppRecommend
    {
        private long _objid_Field;

        private ResAppInfo _app_Field;

        private string _img_250_Field;

        private string _desc_Field;

        private int _index_Field;

        public long _objid
        {
            get
            {
                return this._objid_Field;
            }
            set
            {
                this._objid_Field = value;
            }
        }

        public ResAppInfo App
        {
            get
            {
                return this._app_Field;
            }
            set
            {
                this._app_Field = value;
            }
        }

        public string Img_250
        {
            get
            {
                return this._img_250_Field;
            }
            set
            {
                this._img_250_Field = value;
            }
        }

        public string Desc
        {
            get
            {
                return this._desc_Field;
            }
            set
            {
                this._desc_Field = value;
            }
        }

        public int Index
        {
            get
            {
                return this._index_Field;
            }
            set
            {
                this._index_Field = value;
            }
        }
    }
}
