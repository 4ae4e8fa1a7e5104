/*
 * Describes one app entry: an id, the platforms it targets, names and a description, several image
 * strings, action and module enum values, a nested ResProductInfo, a web address string, a list of
 * GoodsItem, a test flag, a category string and a double ordering value. ResAppCategory lists
 * these, and ResAppGuess and ResAppRecommend each wrap one. Each property reads and writes its
 * backing field directly with no validation, so nothing here keeps the fields consistent with one
 * another. [System.Serializable] marks the type for field-based runtime serialization.
 */
using Jw.Common;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Goods;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Mobj
{
    [System.Serializable]
    public class ResAppInfo
    {
        private long _objid_Field;

        /// <summary>
        /// Null until set. It is a list rather than a single value, so one entry can carry several
        /// EPlatform values. The setter stores the given list itself, not a copy.
        /// </summary>
        private List<EPlatform> _platform_Field;

        private string _fullName_Field;

        private string _nickName_Field;

        private string _desc_Field;

        private string _img_Icon_Field;

        private string _img_16_Field;

        private string _img_60_Field;

        private string _img_70_Field;

        private string _img_230_Field;

        /// <summary>
        /// Like _module_Field, this enum field starts at the enum's zero value until it is
        /// assigned.
        /// </summary>
        private EAppAction _appAction_Field;

        /// <summary>
        /// A reference to a separate ResProductInfo, null until set, so code that reads
        /// ProductInfo.Proid or any other member must handle a missing product. That object has its
        /// own Category and Index, and nothing here keeps them in step with this class's.
        /// </summary>
        private ResProductInfo _productInfo_Field;

        private EAppModule _module_Field;

        private string _webUrl_Field;

        /// <summary>
        /// Null until set, like the other list field. The setter keeps the caller's
        /// List&lt;GoodsItem&gt; instance.
        /// </summary>
        private List<GoodsItem> _goods_Field;

        private bool _test_Field;

        private string _category_Field;

        /// <summary>
        /// This is a double, unlike the int Index on ResAppCategory, ResAppGuess and
        /// ResAppRecommend, so fractional values such as 2.5 fit. An int such as 3 converts to 3.0
        /// implicitly when compared with it. Going the other way needs a cast, which drops the
        /// fraction, so 2.5 becomes 2.
        /// </summary>
        private double _index_Field;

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

        public List<EPlatform> Platform
        {
            get
            {
                return this._platform_Field;
            }
            set
            {
                this._platform_Field = value;
            }
        }

        public string FullName
        {
            get
            {
                return this._fullName_Field;
            }
            set
            {
                this._fullName_Field = value;
            }
        }

        public string NickName
        {
            get
            {
                return this._nickName_Field;
            }
            set
            {
                this._nickName_Field = value;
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

        public string Img_Icon
        {
            get
            {
                return this._img_Icon_Field;
            }
            set
            {
                this._img_Icon_Field = value;
            }
        }

        public string Img_16
        {
            get
            {
                return this._img_16_Field;
            }
            set
            {
                this._img_16_Field = value;
            }
        }

        public string Img_60
        {
            get
            {
                return this._img_60_Field;
            }
            set
            {
                this._img_60_Field = value;
            }
        }

        public string Img_70
        {
            get
            {
                return this._img_70_Field;
            }
            set
            {
                this._img_70_Field = value;
            }
        }

        public string Img_230
        {
            get
            {
                return this._img_230_Field;
            }
            set
            {
                this._img_230_Field = value;
            }
        }

        public EAppAction AppAction
        {
            get
            {
                return this._appAction_Field;
            }
            set
            {
                this._appAction_Field = value;
            }
        }

        public ResProductInfo ProductInfo
        {
            get
            {
                return this._productInfo_Field;
            }
            set
            {
                this._productInfo_Field = value;
            }
        }

        public EAppModule Module
        {
            get
            {
                return this._module_Field;
            }
            set
            {
                this._module_Field = value;
            }
        }

        public string WebUrl
        {
            get
            {
                return this._webUrl_Field;
            }
            set
            {
                this._webUrl_Field = value;
            }
        }

        public List<GoodsItem> Goods
        {
            get
            {
                return this._goods_Field;
            }
            set
            {
                this._goods_Field = value;
            }
        }

        public bool Test
        {
            get
            {
                return this._test_Field;
            }
            set
            {
                this._test_Field = value;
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
