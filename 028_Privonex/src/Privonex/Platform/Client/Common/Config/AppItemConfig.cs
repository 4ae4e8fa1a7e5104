/*
 * Maps each supported product to a fixed set of display and launch details, built once when the
 * class is first used and then served by lookup. Each entry pairs a product key with its platform,
 * product info fetched from ProductInfoHelper, resource URIs for logos in several sizes, an
 * executable name, a folder name and a theme colour. All image URIs are built from two static path
 * prefixes, so those prefixes must be initialized before the table. GetAppInfo is the only read
 * path: it returns the stored entry itself, or null for a product that has no entry.
 */
using System.Collections.Generic;
using Privonex.MainSDK.Common;
using Privonex.Platform.Domain.Models;
using Privonex.MainSDK;
using Jw.Common;

namespace Privonex.Platform.Client.Common.Config
{
    /// <summary>
    /// Holds no instance state, since every member is static. Each CORPORATION key reuses its
    /// platform's SEO images, executable, folder and colour; BAIDUCORPORATION, for example, starts
    /// baiduseo.exe with folder QianFu. The four SEM entries set no Logo_230.
    /// ProductInfoHelper.GetInfo runs for every entry while the type initializes, so an exception
    /// there appears as a TypeInitializationException on the first access to the class.
    /// </summary>
    public class AppItemConfig
    {
        /// <summary>
        /// WPF pack URI for the component root of the Privonex.Platform.Client assembly. Appending
        /// a relative path such as image/360seo/logo16.png gives a URI to a resource compiled into
        /// that assembly. It is declared first because static fields initialize in text order, and
        /// both BaseIMGPath and the table read it.
        /// </summary>
        private static string ImagePath = "pack://application:,,,/Privonex.Platform.Client;component/";
        /// <summary>
        /// Prefix used only for the Logo_Recently images, which sit under Resources/AppLogo rather
        /// than under image/. If this field were moved below the table, the table would read it
        /// while it was still null. C# concatenation treats null as empty, so a value like
        /// 360seo/360_main_recently.png would lose its whole prefix. Assigning either prefix after
        /// the class has initialized leaves existing entries unchanged.
        /// </summary>
        private static string BaseIMGPath = ImagePath + "Resources/AppLogo/";
        
        /// <summary>
        /// 配置APP
        /// </summary>
        private static Dictionary<EProduct, MAppInfo> AppInfoSource = new Dictionary<EProduct, MAppInfo>()
        {
            {EProduct.QIHU360SEO, new MAppInfo(){ProductID = EProduct.QIHU360SEO, Platform = EPlatform.QH360, ProductInfo = Privonex.MainSDK.Common.ProductInfoHelper.GetInfo(EProduct.QIHU360SEO),Logo_Recently = BaseIMGPath + "360seo/360_main_recently.png", Logo_16 = ImagePath + "image/360seo/logo16.png",Logo_16_Colourless = ImagePath+"image/360seo/logo16_colourless.png", Logo_24 = ImagePath + "image/360seo/logo24.png",Logo_60 = ImagePath + "image/360seo/app_center_60.png", Logo_230 = ImagePath + "image/360seo/360seo_230_230.png", Logo_Ico = ImagePath + "image/360seo/360_icon.ico", ExeName = "360seo.exe",FolderName="QH360login",ThemeColor="#99CC00",Tag=string.Empty}},
            {EProduct.QIHU360SEM, new MAppInfo(){ProductID = EProduct.QIHU360SEM, Platform = EPlatform.QH360, ProductInfo = Privonex.MainSDK.Common.ProductInfoHelper.GetInfo(EProduct.QIHU360SEM),Logo_Recently = BaseIMGPath + "360sem/sem_main_recently.png", Logo_16 = ImagePath + "image/360sem/logo16.png",Logo_16_Colourless = ImagePath+"image/360sem/logo16_colourless.png", Logo_24 = ImagePath + "image/360sem/logo24.png",Logo_60 = ImagePath + "image/360sem/app_center_60.png", Logo_Ico = ImagePath + "image/360sem/360sem_icon.ico", ExeName = "360sem.exe",FolderName="QH360login",ThemeColor="#99CC00",Tag=string.Empty}},
            {EProduct.SHENMASEO, new MAppInfo(){ProductID = EProduct.SHENMASEO, Platform = EPlatform.Velsalix, ProductInfo = Privonex.MainSDK.Common.ProductInfoHelper.GetInfo(EProduct.SHENMASEO),Logo_Recently = BaseIMGPath + "smseo/sm_seo_recently.png", Logo_16 = ImagePath + "image/smseo/logo16.png",Logo_16_Colourless = ImagePath+"image/360seo/logo16_colourless.png", Logo_24 = ImagePath + "image/smseo/logo24.png",Logo_60 = ImagePath + "image/smseo/app_center_60.png", Logo_230 = ImagePath + "image/smseo/smseo_230_230.png", Logo_Ico = ImagePath + "image/smseo/smseo_icon.ico", ExeName = "shenmaseo.exe",FolderName="VelsaLixQH",ThemeColor="#ffca05",Tag=string.Empty}},
            {EProduct.SHENMASEM, new MAppInfo(){ProductID = EProduct.SHENMASEM, Platform = EPlatform.Velsalix, ProductInfo = Privonex.MainSDK.Common.ProductInfoHelper.GetInfo(EProduct.SHENMASEM),Logo_Recently = BaseIMGPath + "smsem/sem_main_recently.png", Logo_16 = ImagePath + "image/smsem/logo16.png",Logo_16_Colourless = ImagePath + "image/360sem/logo16_colourless.png", Logo_24 = ImagePath + "image/smsem/logo24.png",Logo_60 = ImagePath + "image/smsem/app_center_60.png", Logo_Ico = ImagePath + "image/smsem/smsem_icon.ico", ExeName = "shenmasem.exe",FolderName="VelsaLixQHSem",ThemeColor="#ffca05",Tag=string.Empty}},
            {EProduct.SOUGOUSEO, new MAppInfo(){ProductID = EProduct.SOUGOUSEO, Platform = EPlatform.Sogou, ProductInfo = Privonex.MainSDK.Common.ProductInfoHelper.GetInfo(EProduct.SOUGOUSEO),Logo_Recently = BaseIMGPath + "sogouseo/sogou_seo_recently.png", Logo_16 = ImagePath + "image/sogouseo/logo16.png",Logo_16_Colourless = ImagePath + "image/360seo/logo16_colourless.png", Logo_24 = ImagePath + "image/sogouseo/logo24.png", Logo_60 = ImagePath + "image/sogouseo/app_center_60.png", Logo_230 = ImagePath + "image/sogouseo/sogouseo_230_230.png", Logo_Ico = ImagePath + "image/sogouseo/sogouseo_icon.ico", ExeName = "sogouseo.exe",FolderName="Sogou_QuwanSEO",ThemeColor="#3db777",Tag=string.Empty}},
            {EProduct.SOUGOUSEM, new MAppInfo(){ProductID = EProduct.SOUGOUSEM, Platform = EPlatform.Sogou, ProductInfo = Privonex.MainSDK.Common.ProductInfoHelper.GetInfo(EProduct.SOUGOUSEM),Logo_Recently = BaseIMGPath + "sogousem/sogou_sem_recently.png", Logo_16 = ImagePath + "image/sogousem/logo16.png", Logo_16_Colourless = ImagePath + "image/360sem/logo16_colourless.png", Logo_24 = ImagePath + "image/sogousem/logo24.png", Logo_60 = ImagePath + "image/sogousem/app_center_60.png", Logo_Ico = ImagePath + "image/sogousem/sogousem_icon.ico", ExeName = "sogousem.exe",FolderName="Sogou_QuwanSEM",ThemeColor="#3db777",Tag=string.Empty}},
            {EProduct.BAIDUSEO, new MAppInfo(){ProductID = EProduct.BAIDUSEO, Platform = EPlatform.Baidu, ProductInfo = Privonex.MainSDK.Common.ProductInfoHelper.GetInfo(EProduct.BAIDUSEO),Logo_Recently = BaseIMGPath + "baiduseo/baiduseo_recently.png", Logo_16 = ImagePath + "image/baiduseo/logo16.png", Logo_16_Colourless = ImagePath + "image/360seo/logo16_colourless.png", Logo_24 = ImagePath + "image/baiduseo/logo24.png", Logo_60 = ImagePath + "image/baiduseo/app_center_60.png", Logo_230 = ImagePath + "image/baiduseo/baiduseo_230_230.png", Logo_Ico = ImagePath + "image/baiduseo/baiduseo_icon.ico", ExeName = "baiduseo.exe",FolderName="QianFu",ThemeColor="#2B96E9",Tag=string.Empty}},
            {EProduct.BAIDUSEM, new MAppInfo(){ProductID = EProduct.BAIDUSEM,Platform = EPlatform.Baidu, ProductInfo = Privonex.MainSDK.Common.ProductInfoHelper.GetInfo(EProduct.BAIDUSEM),Logo_Recently = BaseIMGPath + "baidusem/baidusem_recently.png", Logo_16 = ImagePath + "image/baidusem/logo16.png", Logo_16_Colourless = ImagePath + "image/360sem/logo16_colourless.png", Logo_24 = ImagePath + "image/baidusem/logo24.png", Logo_60 = ImagePath + "image/baidusem/app_center_60.png", Logo_Ico = ImagePath + "image/baidusem/baidusem_icon.ico", ExeName = "baidusem.exe",FolderName="QianFu",ThemeColor="#2B96E9",Tag=string.Empty}},
            {EProduct.QIHU360CORPORATION, new MAppInfo(){ProductID = EProduct.QIHU360CORPORATION, Platform = EPlatform.QH360, ProductInfo = Privonex.MainSDK.Common.ProductInfoHelper.GetInfo(EProduct.QIHU360CORPORATION), Logo_Recently = BaseIMGPath + "360seo/360_main_recently.png", Logo_16 = ImagePath + "image/360seo/logo16.png", Logo_16_Colourless = ImagePath + "image/360seo/logo16_colourless.png", Logo_24 = ImagePath + "image/360seo/logo24.png", Logo_60 = ImagePath + "image/360seo/app_center_60.png", Logo_230 = ImagePath + "image/360seo/360seo_230_230.png", Logo_Ico = ImagePath + "image/360seo/360_icon.ico", ExeName = "360seo.exe", FolderName="QH360login", ThemeColor="#99CC00", Tag=string.Empty}},
            {EProduct.SHENMACORPORATION, new MAppInfo(){ProductID = EProduct.SHENMACORPORATION, Platform = EPlatform.Velsalix, ProductInfo = Privonex.MainSDK.Common.ProductInfoHelper.GetInfo(EProduct.SHENMACORPORATION), Logo_Recently = BaseIMGPath + "smseo/sm_seo_recently.png", Logo_16 = ImagePath + "image/smseo/logo16.png", Logo_16_Colourless = ImagePath + "image/360seo/logo16_colourless.png", Logo_24 = ImagePath + "image/smseo/logo24.png", Logo_60 = ImagePath + "image/smseo/app_center_60.png", Logo_230 = ImagePath + "image/smseo/smseo_230_230.png", Logo_Ico = ImagePath + "image/smseo/smseo_icon.ico", ExeName = "shenmaseo.exe",FolderName="VelsaLixQH", ThemeColor="#ffca05", Tag=string.Empty}},
            {EProduct.SOGOUCORPORATION, new MAppInfo(){ProductID = EProduct.SOGOUCORPORATION, Platform = EPlatform.Sogou, ProductInfo = Privonex.MainSDK.Common.ProductInfoHelper.GetInfo(EProduct.SOGOUCORPORATION), Logo_Recently = BaseIMGPath + "sogouseo/sogou_seo_recently.png", Logo_16 = ImagePath + "image/sogouseo/logo16.png", Logo_16_Colourless = ImagePath + "image/360seo/logo16_colourless.png", Logo_24 = ImagePath + "image/sogouseo/logo24.png", Logo_60 = ImagePath + "image/sogouseo/app_center_60.png", Logo_230 = ImagePath + "image/sogouseo/sogouseo_230_230.png", Logo_Ico = ImagePath + "image/sogouseo/sogouseo_icon.ico", ExeName = "sogouseo.exe", FolderName="Sogou_QuwanSEO", ThemeColor="#3db777", Tag=string.Empty}},
            {EProduct.BAIDUCORPORATION, new MAppInfo(){ProductID = EProduct.BAIDUCORPORATION, Platform = EPlatform.Baidu, ProductInfo = Privonex.MainSDK.Common.ProductInfoHelper.GetInfo(EProduct.BAIDUCORPORATION), Logo_Recently = BaseIMGPath + "baiduseo/baiduseo_recently.png", Logo_16 = ImagePath + "image/baiduseo/logo16.png", Logo_16_Colourless = ImagePath + "image/360seo/logo16_colourless.png", Logo_24 = ImagePath + "image/baiduseo/logo24.png", Logo_60 = ImagePath + "image/baiduseo/app_center_60.png", Logo_230 = ImagePath + "image/baiduseo/baiduseo_230_230.png", Logo_Ico = ImagePath + "image/baiduseo/baiduseo_icon.ico", ExeName = "baiduseo.exe", FolderName="QianFu", ThemeColor="#2B96E9", Tag=string.Empty}}
        };

        /// <summary>
        /// 根据产品ID获取APP信息
        /// </summary>
        /// <param name="aProduct"></param>
        /// <returns></returns>
        public static MAppInfo GetAppInfo(EProduct aProduct)
        {
            // Checks for the key first, so an unlisted product gives null instead of the
            // KeyNotFoundException the indexer would throw. The table has twelve keys, set in the
            // initializer and not changed by this class, so any other EProduct value takes the
            // null path.
            if (AppInfoSource.ContainsKey(aProduct))
            {
                // Returns the stored instance, not a copy. Every caller that asks for the same
                // product gets the same MAppInfo object, so changing a property on it changes what
                // later lookups see. QIHU360SEO and QIHU360CORPORATION are still separate objects,
                // even though their paths match.
                return AppInfoSource[aProduct];
            }
            // Reached for any product without an entry; there is no default or fallback entry, so
            // callers must handle null.
            return null;
        }
    }
}
