/*
 * Holds fixed sets of accepted platforms and products, plus product subsets for the inner, edit
 * and bid categories. Each dictionary maps a value to itself and is read only through ContainsKey
 * or its Keys, so it acts as a lookup set. The static constructor fills every set once before the
 * class is first used. No member changes them afterwards.
 */
using Privonex.MainSDK;
using Privonex.Platform.Domain.Models;
using Privonex.Platform.Domain.Models.Version;
using System.Collections.Generic;
using System.Linq;
using Jw.Common;

namespace Privonex.Platform.Client.Manager
{
    public class WhiteListManager
    {
        /// <summary>
        /// The field initializers create empty dictionaries, and the static constructor replaces
        /// them, so the constructor alone decides the contents.
        /// </summary>
        private static Dictionary<EPlatform, EPlatform> PlatformWhiteList = new Dictionary<EPlatform, EPlatform>();
        private static Dictionary<EProduct, EProduct> ProductWhiteList = new Dictionary<EProduct, EProduct>();
        /// <summary>
        /// ProductInner holds the same twelve products as ProductWhiteList in a different order.
        /// For now, InInnerProduct and InWhiteList(EProduct) give the same answer for every value.
        /// </summary>
        private static Dictionary<EProduct, EProduct> ProductInner = new Dictionary<EProduct, EProduct>();
        private static Dictionary<EProduct, EProduct> ProductEdit = new Dictionary<EProduct, EProduct>();
        private static Dictionary<EProduct, EProduct> ProductBid = new Dictionary<EProduct, EProduct>();

        static WhiteListManager()
        {
            PlatformWhiteList = new Dictionary<EPlatform, EPlatform>
            {
                {EPlatform.Baidu,EPlatform.Baidu},
                {EPlatform.Velsalix,EPlatform.Velsalix},
                {EPlatform.QH360,EPlatform.QH360},
                {EPlatform.Sogou,EPlatform.Sogou}
            };
            ProductWhiteList = new Dictionary<EProduct, EProduct>()
            {
                { EProduct.InBaidu,EProduct.InBaidu},
                { EProduct.InVelsalix,EProduct.InVelsalix},
                { EProduct.InQH360,EProduct.InQH360},
                { EProduct.InSogou,EProduct.InSogou},
                { EProduct.InBaiduSEM,EProduct.InBaiduSEM},
                { EProduct.InVelsalixPC,EProduct.InVelsalixPC},
                { EProduct.InQH360PC,EProduct.InQH360PC},
                { EProduct.InSogouPC,EProduct.InSogouPC},
                { EProduct.InBaiduMB,EProduct.InBaiduMB},
                { EProduct.InVelsalixMob,EProduct.InVelsalixMob},
                { EProduct.InQH360Mob,EProduct.InQH360Mob},
                { EProduct.InSogouMob,EProduct.InSogouMob}
            };
            ProductInner = new Dictionary<EProduct, EProduct>()
            {
                { EProduct.InBaidu,EProduct.InBaidu},
                { EProduct.InVelsalix,EProduct.InVelsalix},
                { EProduct.InQH360,EProduct.InQH360},
                { EProduct.InSogou,EProduct.InSogou},
                { EProduct.InVelsalixMob,EProduct.InVelsalixMob},
                { EProduct.InQH360Mob,EProduct.InQH360Mob},
                { EProduct.InBaiduMB,EProduct.InBaiduMB},
                { EProduct.InSogouMob,EProduct.InSogouMob},
                { EProduct.InBaiduSEM,EProduct.InBaiduSEM},
                { EProduct.InVelsalixPC,EProduct.InVelsalixPC},
                { EProduct.InSogouPC,EProduct.InSogouPC},
                { EProduct.InQH360PC,EProduct.InQH360PC}
            };
            // ProductEdit and ProductBid each hold four products and share none. A product can
            // therefore be in at most one of the two, and the four whitelisted mobile products are
            // in neither.
            ProductEdit = new Dictionary<EProduct, EProduct>()
            {
                { EProduct.InBaidu,EProduct.InBaidu},
                { EProduct.InVelsalix,EProduct.InVelsalix},
                { EProduct.InQH360,EProduct.InQH360},
                { EProduct.InSogou,EProduct.InSogou}
            };
            ProductBid = new Dictionary<EProduct, EProduct>()
            {
                { EProduct.InBaiduSEM,EProduct.InBaiduSEM},
                { EProduct.InVelsalixPC,EProduct.InVelsalixPC},
                { EProduct.InQH360PC,EProduct.InQH360PC},
                { EProduct.InSogouPC,EProduct.InSogouPC}
            };
        }
        /// <summary>
        /// ToList returns a new list, so a caller can change it without touching the whitelist. Its
        /// order follows dictionary enumeration.
        /// </summary>
        public static List<EProduct> GetAllProduct()
        {
            return ProductWhiteList.Keys.ToList();
        }
        public static List<EPlatform> GetAllPlatform()
        {
            return PlatformWhiteList.Keys.ToList();
        }
        /// <summary>
        /// The overloads select the set by argument type: an EPlatform checks the platform set, and
        /// an EProduct checks the product set.
        /// </summary>
        public static bool InWhiteList(EPlatform aPlatform)
        {
            return PlatformWhiteList.ContainsKey(aPlatform);
        }
        public static bool InWhiteList(EProduct aProduct)
        {
            return ProductWhiteList.ContainsKey(aProduct);
        }
        public static bool InInnerProduct(EProduct aProduct)
        {
            return ProductInner.ContainsKey(aProduct);
        }
        public static bool InBidProduct(EProduct aProduct)
        {
            return ProductBid.ContainsKey(aProduct);
        }
        public static bool InEditProduct(EProduct aProduct)
        {
            return ProductEdit.ContainsKey(aProduct);
        }
    }
}
