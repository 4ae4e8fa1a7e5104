/*
 * Plain data holder for one product's strings: full name, short name, unique code, update tag and
 * a description URL. Each property just reads or writes its backing field with no checks, so every
 * value starts null and can be set to null or empty.
 */
namespace Privonex.MainSDK.Common
{
    using System.Runtime.CompilerServices;

    public class ProductInfo
    {
        private string _FullName;
        private string _NickName;
        private string _UniqueCode;
        private string _UpdateTag;
        /// <summary>
        /// No entry in ProductInfoHelper's table sets this field, so DescUrl reads null on those
        /// shared objects unless some caller assigns it.
        /// </summary>
        private string _DescUrl;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProductInfo()
        {
        }

        /// <summary>
        /// The setters do no validation. A change is visible at once to anyone holding the same
        /// instance, including every caller of ProductInfoHelper.GetInfo for that product.
        /// </summary>
        public string FullName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._FullName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._FullName = value;
            }
        }

        public string NickName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._NickName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._NickName = value;
            }
        }

        public string UniqueCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._UniqueCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._UniqueCode = value;
            }
        }

        public string UpdateTag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._UpdateTag;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._UpdateTag = value;
            }
        }

        public string DescUrl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._DescUrl;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._DescUrl = value;
            }
        }
    }
}
