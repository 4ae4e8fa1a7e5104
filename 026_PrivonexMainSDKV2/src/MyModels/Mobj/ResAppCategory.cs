/*
 * Holds one category record: an id, a tag and a name, two image strings, an int ordering value and
 * the list of ResAppInfo entries it groups. Each member is a private field behind a public
 * property that reads and writes it directly, with no checks or derived values.
 * [System.Serializable] marks the type for runtime serializers that work on fields, and those
 * serializers process these private backing fields.
 */
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Mobj
{
    [System.Serializable]
    public class ResAppCategory
    {
        private long _objid_Field;

        private string _tag_Field;

        private string _name_Field;

        private string _img_24_Field;

        private string _img_Selected_24_Field;

        private int _index_Field;

        /// <summary>
        /// Starts null, so a category that was never filled has AppList == null rather than an
        /// empty list. The setter keeps the caller's own list instance, so later changes to that
        /// list show up here.
        /// </summary>
        private List<ResAppInfo> _appList_Field;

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

        public string Tag
        {
            get
            {
                return this._tag_Field;
            }
            set
            {
                this._tag_Field = value;
            }
        }

        public string Name
        {
            get
            {
                return this._name_Field;
            }
            set
            {
                this._name_Field = value;
            }
        }

        public string Img_24
        {
            get
            {
                return this._img_24_Field;
            }
            set
            {
                this._img_24_Field = value;
            }
        }

        public string Img_Selected_24
        {
            get
            {
                return this._img_Selected_24_Field;
            }
            set
            {
                this._img_Selected_24_Field = value;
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

        public List<ResAppInfo> AppList
        {
            get
            {
                return this._appList_Field;
            }
            set
            {
                this._appList_Field = value;
            }
        }
    }
}
