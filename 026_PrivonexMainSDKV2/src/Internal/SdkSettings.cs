/*
 * Holds a fixed table of strings in public static fields, plus one instance method that writes the
 * proxy choice into ApiConfig's static settings. Each field is filled when the type is
 * initialized, by calling clHIJ7xcH8 with that field's own integer argument. The fields are not
 * readonly, so any assembly code that reassigns one changes it for every later reader. SetProxy
 * touches no field of the instance it is called on, so every SdkSettings object shares its effect.
 */
namespace Privonex.MainSDK.V2.Internal {
    using System.Net;

    internal class SdkSettings
    {
        /// <summary>
        /// Static field initializers run in their textual order the first time the type is used, so
        /// Value01 is assigned before Value02, and so on through Value88.
        /// </summary>
        public static string Value01 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(1204);

        public static string Value02 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(1234);

        public static string Value03 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(1396);

        public static string Value04 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(1504);

        public static string Value05 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(1534);

        public static string Value06 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(1696);

        public static string Value07 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(1804);

        public static string Value08 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(1828);

        public static string Value09 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(1984);

        public static string Value10 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(2084);

        public static string Value11 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(2206);

        public static string Value12 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(2252);

        public static string Value13 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(2352);

        public static string Value14 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(2376);

        public static string Value15 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(2532);

        public static string Value16 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(2564);

        public static string Value17 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(2728);

        public static string Value18 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(2836);

        public static string Value19 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(2866);

        public static string Value20 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(3028);

        public static string Value21 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(3134);

        public static string Value22 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(3304);

        public static string Value23 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(3402);

        public static string Value24 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(3510);

        public static string Value25 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(3540);

        public static string Value26 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(3702);

        public static string Value27 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(3820);

        public static string Value28 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(3862);

        public static string Value29 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(3968);

        public static string Value30 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(4074);

        public static string Value31 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(4104);

        /// <summary>
        /// Value32 to Value35 use the arguments 4266, 4290, 4446 and 4482, and Value36 to Value39
        /// use them again further down. Changing an argument here does not change the matching
        /// later field.
        /// </summary>
        public static string Value32 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(4266);

        public static string Value33 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(4290);

        public static string Value34 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(4446);

        public static string Value35 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(4482);

        /// <summary>
        /// Value36 to Value39 repeat the arguments of Value32 to Value35, in the same order. These
        /// four fields are the only break in the otherwise rising sequence of arguments.
        /// </summary>
        public static string Value36 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(4266);

        public static string Value37 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(4290);

        public static string Value38 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(4446);

        public static string Value39 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(4482);

        /// <summary>
        /// From Value40 onward the arguments rise again from above 4482 and keep increasing up to
        /// Value88's 9090.
        /// </summary>
        public static string Value40 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(4582);

        public static string Value41 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(4690);

        public static string Value42 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(4722);

        public static string Value43 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(4842);

        public static string Value44 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(4870);

        public static string Value45 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(5030);

        public static string Value46 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(5070);

        public static string Value47 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(5174);

        public static string Value48 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(5278);

        public static string Value49 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(5306);

        public static string Value50 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(5466);

        public static string Value51 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(5482);

        public static string Value52 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(5574);

        public static string Value53 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(5674);

        public static string Value54 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(5772);

        public static string Value55 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(5800);

        public static string Value56 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(5904);

        public static string Value57 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(6064);

        public static string Value58 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(6178);

        public static string Value59 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(6218);

        public static string Value60 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(6334);

        public static string Value61 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(6438);

        public static string Value62 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(6466);

        public static string Value63 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(6626);

        public static string Value64 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(6654);

        public static string Value65 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(6758);

        public static string Value66 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(6918);

        public static string Value67 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(6958);

        public static string Value68 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(7074);

        public static string Value69 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(7246);

        public static string Value70 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(7280);

        public static string Value71 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(7390);

        public static string Value72 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(7556);

        public static string Value73 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(7578);

        public static string Value74 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(7676);

        public static string Value75 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(7830);

        public static string Value76 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(7858);

        public static string Value77 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(7962);

        public static string Value78 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(8122);

        public static string Value79 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(8150);

        public static string Value80 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(8254);

        public static string Value81 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(8414);

        public static string Value82 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(8448);

        public static string Value83 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(8558);

        public static string Value84 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(8724);

        public static string Value85 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(8754);

        public static string Value86 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(8860);

        public static string Value87 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(9022);

        /// <summary>
        /// Value88 is the last string field, so the static state of this type is complete once its
        /// initializer has run.
        /// </summary>
        public static string Value88 = QRRdeqiW84pVgLF7Ui.MsWeFWAumy2JHbs1jY.clHIJ7xcH8(9090);

        /// <summary>
        /// Stores mode and proxy exactly as given, with no check on either, so a null proxy is
        /// stored as null. Because the targets are static members of ApiConfig, the most recent
        /// call from any instance determines the settings.
        /// </summary>
        public void SetProxy(Privonex.MainSDK.V2.MyEnums.ProxyMode mode, IWebProxy proxy)
        {
            Privonex.MainSDK.V2.Common.ApiConfig.ProxyMode = mode;
            Privonex.MainSDK.V2.Common.ApiConfig.WebProxy = proxy;
        }
    }

}
