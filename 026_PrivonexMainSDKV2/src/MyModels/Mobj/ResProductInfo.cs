/*
 * Carries product settings for an app entry: an EProduct id, an executable name string, boot and
 * multi-tab enum values, several bool flags, a download address string, and a category string with
 * a double Index. ResAppInfo holds one through its ProductInfo property. Each property passes
 * directly through to its field with no validation.
 */
using Jw.Common;
using Privonex.MainSDK.V2.MyEnums;

namespace Privonex.MainSDK.V2.MyModels.Mobj
{
    [System.Serializable]
    public class ResProductInfo
    {
        /// <summary>
        /// Starts at EProduct's zero value until it is set.
        /// </summary>
        private EProduct _proid_Field;

        private string _exeName_Field;

        private EBootType _bootType_Field;

        private EMultiTabMode _multiTabMode_Field;

        private bool _autoInstall_Field;

        private bool _autoUpdate_Field;

        /// <summary>
        /// This is the only field with an initializer. A default-constructed instance reports
        /// AllowGuest as true, while AutoInstall, AutoUpdate and DefaultAcc start false. Code that
        /// fills in only some properties therefore ends up with AllowGuest true unless it sets it
        /// to false explicitly.
        /// </summary>
        private bool _allowGuest_Field = true;

        private string _downloadUrl_Field;

        private bool _defaultAcc_Field;

        /// <summary>
        /// Category and Index share their names with fields on ResAppInfo but are stored
        /// independently. Index is a double here too, so a value such as 0.5 is kept exactly as
        /// given.
        /// </summary>
        private string _category_Field;

        private double _index_Field;

        public EProduct Proid
        {
            get
            {
                return this._proid_Field;
            }
            set
            {
                this._proid_Field = value;
            }
        }

        public string ExeName
        {
            get
            {
                return this._exeName_Field;
            }
            set
            {
                this._exeName_Field = value;
            }
        }

        public EBootType BootType
        {
            get
            {
                return this._bootType_Field;
            }
            set
            {
                this._bootType_Field = value;
            }
        }

        public EMultiTabMode MultiTabMode
        {
            get
            {
                return this._multiTabMode_Field;
            }
            set
            {
                this._multiTabMode_Field = value;
            }
        }

        public bool AutoInstall
        {
            get
            {
                return this._autoInstall_Field;
            }
            set
            {
                this._autoInstall_Field = value;
            }
        }

        public bool AutoUpdate
        {
            get
            {
                return this._autoUpdate_Field;
            }
            set
            {
                this._autoUpdate_Field = value;
            }
        }

        public bool AllowGuest
        {
            get
            {
                return this._allowGuest_Field;
            }
            set
            {
                this._allowGuest_Field = value;
            }
        }

        public string DownloadUrl
        {
            get
            {
                return this._downloadUrl_Field;
            }
            set
            {
                this._downloadUrl_Field = value;
            }
        }

        public bool DefaultAcc
        {
            get
            {
                return this._defaultAcc_Field;
            }
            set
            {
                this._defaultAcc_Field = value;
            }
        }

        public string Category
        {
            get
            {
                return this._category_Field;
            }
            set
            {
                this._category_Field = value;
            }
        }

        public double Index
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
