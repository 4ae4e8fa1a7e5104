/*
 * Keeps a static table from EProduct values to ProductInfo objects, and GetInfo reads from it. The
 * table is built once, before the field is first read, and holds thirteen entries. Each entry sets
 * FullName, NickName, UniqueCode and UpdateTag from the shared string table, and none sets
 * DescUrl. GetInfo returns the stored object itself rather than a copy. A caller that edits that
 * object, or edits the public dictionary, changes what every later caller sees.
 */
namespace Privonex.MainSDK.Common
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
using Jw.Common;
    using Strings = Q0XiiNP6kwomD4ocga.OWu08MAtPlMIxn8UTC;

    public class ProductInfoHelper
    {
        /// <summary>
        /// The public field can be replaced or modified by any code. An EProduct member with no
        /// entry here makes GetInfo return null. The XL_Platform entry uses one lookup for both
        /// FullName and NickName, so those two are equal.
        /// </summary>
        public static System.Collections.Generic.Dictionary<EProduct, ProductInfo> Product = new System.Collections.Generic.Dictionary<EProduct, ProductInfo> {
            {
                EProduct.XL_Platform,
                new ProductInfo { FullName = Strings.aadmH4DFsC(0x2c20), NickName = Strings.aadmH4DFsC(0x2c20), UniqueCode = Strings.aadmH4DFsC(0x2c2c), UpdateTag = Strings.aadmH4DFsC(0x188c) }
            },
            {
                EProduct.XL_Edit_Baidu,
                new ProductInfo { FullName = Strings.aadmH4DFsC(0x2c78), NickName = Strings.aadmH4DFsC(0x2c8c), UniqueCode = Strings.aadmH4DFsC(0x2c9a), UpdateTag = Strings.aadmH4DFsC(0x15ec) }
            },
            {
                EProduct.XL_Edit_Dianjing,
                new ProductInfo { FullName = Strings.aadmH4DFsC(0x2ce6), NickName = Strings.aadmH4DFsC(0x2cfa), UniqueCode = Strings.aadmH4DFsC(0x2d08), UpdateTag = Strings.aadmH4DFsC(0x92a) }
            },
            {
                EProduct.XL_Edit_Velsalix,
                new ProductInfo { FullName = Strings.aadmH4DFsC(0x2d54), NickName = Strings.aadmH4DFsC(0x2d68), UniqueCode = Strings.aadmH4DFsC(0x2d76), UpdateTag = Strings.aadmH4DFsC(0x104c) }
            },
            {
                EProduct.XL_Edit_Sogou,
                new ProductInfo { FullName = Strings.aadmH4DFsC(0x2dc2), NickName = Strings.aadmH4DFsC(0x2dd6), UniqueCode = Strings.aadmH4DFsC(0x2de4), UpdateTag = Strings.aadmH4DFsC(0x19d6) }
            },
            {
                EProduct.XL_Report_Baidu,
                new ProductInfo { FullName = Strings.aadmH4DFsC(0x2e30), NickName = Strings.aadmH4DFsC(0x2e42), UniqueCode = Strings.aadmH4DFsC(0x2e4e), UpdateTag = Strings.aadmH4DFsC(0x17c4) }
            },
            {
                EProduct.XL_Report_Dianjing,
                new ProductInfo { FullName = Strings.aadmH4DFsC(0x2e9a), NickName = Strings.aadmH4DFsC(0x2eac), UniqueCode = Strings.aadmH4DFsC(0x2eb8), UpdateTag = Strings.aadmH4DFsC(0xb7e) }
            },
            {
                EProduct.XL_Report_Velsalix,
                new ProductInfo { FullName = Strings.aadmH4DFsC(0x2f04), NickName = Strings.aadmH4DFsC(0x2f16), UniqueCode = Strings.aadmH4DFsC(0x2f22), UpdateTag = Strings.aadmH4DFsC(0x12b0) }
            },
            {
                EProduct.XL_Report_Sogou,
                new ProductInfo { FullName = Strings.aadmH4DFsC(0x2f6e), NickName = Strings.aadmH4DFsC(0x2f80), UniqueCode = Strings.aadmH4DFsC(0x2f8c), UpdateTag = Strings.aadmH4DFsC(0x2fd8) }
            },
            {
                EProduct.XL_Bid_Baidu,
                new ProductInfo { FullName = Strings.aadmH4DFsC(0x2ff4), NickName = Strings.aadmH4DFsC(0x3006), UniqueCode = Strings.aadmH4DFsC(0x3012), UpdateTag = Strings.aadmH4DFsC(0x6a2) }
            },
            {
                EProduct.XL_Bid_Dianjing,
                new ProductInfo { FullName = Strings.aadmH4DFsC(0x305e), NickName = Strings.aadmH4DFsC(0x3070), UniqueCode = Strings.aadmH4DFsC(0x307c), UpdateTag = Strings.aadmH4DFsC(0x7e6) }
            },
            {
                EProduct.XL_Bid_Velsalix,
                new ProductInfo { FullName = Strings.aadmH4DFsC(0x30c8), NickName = Strings.aadmH4DFsC(0x30da), UniqueCode = Strings.aadmH4DFsC(0x30e6), UpdateTag = Strings.aadmH4DFsC(0xc3e) }
            },
            {
                EProduct.XL_Bid_Sogou,
                new ProductInfo { FullName = Strings.aadmH4DFsC(0x3132), NickName = Strings.aadmH4DFsC(0x3144), UniqueCode = Strings.aadmH4DFsC(0x3150), UpdateTag = Strings.aadmH4DFsC(0xd86) }
            }
        };

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ProductInfo GetInfo(EProduct aProduct)
        {
            // The key is checked first so that a missing product yields null instead of the
            // KeyNotFoundException the indexer would throw. Callers must handle the null.
            if (Product.ContainsKey(aProduct))
            {
                return Product[aProduct];
            }
            return null;
        }
    }
}
