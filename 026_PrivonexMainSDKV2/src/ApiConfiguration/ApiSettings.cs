/*
 * Holds a process-wide set of strings, each fetched once from StringDecoder.oiUx03UD9q by an
 * integer index that its field name repeats, and offers one instance method that writes a proxy
 * mode and proxy object into the shared ApiConfig settings. The strings sit in public static
 * fields, so any code in the assembly reads them directly without an instance. The proxy setter
 * needs an ApiSettings instance even though it changes only static state.
 */
using Privonex.MainSDK.V2.Common;
using Privonex.MainSDK.V2.MyEnums;
using StringTable;
using System;
using System.Net;

namespace ApiConfiguration
{
    /// <summary>
    /// The class keeps no instance fields, so every instance shares the same static strings, and
    /// constructing one does nothing beyond the default constructor.
    /// </summary>
    internal class ApiSettings
    {

        /// <summary>
        /// Writes both arguments straight into ApiConfig with no checks, so a null webProxy or any
        /// ProxyMode value is stored as given, and the change is seen by every user of ApiConfig,
        /// not only by this instance.
        /// </summary>
        public void ApplyProxy(ProxyMode proxyMode, IWebProxy webProxy)
        {
            // The mode is written before the proxy, so code reading ApiConfig between these two
            // assignments sees the new mode paired with the previous proxy.
            ApiConfig.ProxyMode = proxyMode;
            ApiConfig.WebProxy = webProxy;
        }

        /// <summary>
        /// Static field initializers run once, in the order written, before the first use of a
        /// static field; with no static constructor the runtime may run them earlier. If any lookup
        /// throws, the class fails to initialize and every later access raises
        /// TypeInitializationException. The fields are not readonly, so any code in the assembly
        /// can replace a value after startup.
        /// </summary>
        public static String ApiSetting1204 = StringDecoder.oiUx03UD9q(1204);
        public static String ApiSetting1234 = StringDecoder.oiUx03UD9q(1234);
        public static String ApiSetting1396 = StringDecoder.oiUx03UD9q(1396);
        public static String ApiSetting1504 = StringDecoder.oiUx03UD9q(1504);
        public static String ApiSetting1534 = StringDecoder.oiUx03UD9q(1534);
        public static String ApiSetting1696 = StringDecoder.oiUx03UD9q(1696);
        public static String ApiSetting1804 = StringDecoder.oiUx03UD9q(1804);
        public static String ApiSetting1828 = StringDecoder.oiUx03UD9q(1828);
        public static String ApiSetting1984 = StringDecoder.oiUx03UD9q(1984);
        public static String ApiSetting2084 = StringDecoder.oiUx03UD9q(2084);
        public static String ApiSetting2206 = StringDecoder.oiUx03UD9q(2206);
        public static String ApiSetting2252 = StringDecoder.oiUx03UD9q(2252);
        public static String ApiSetting2352 = StringDecoder.oiUx03UD9q(2352);
        public static String ApiSetting2376 = StringDecoder.oiUx03UD9q(2376);
        public static String ApiSetting2532 = StringDecoder.oiUx03UD9q(2532);
        public static String ApiSetting2564 = StringDecoder.oiUx03UD9q(2564);
        public static String ApiSetting2728 = StringDecoder.oiUx03UD9q(2728);
        public static String ApiSetting2836 = StringDecoder.oiUx03UD9q(2836);
        public static String ApiSetting2866 = StringDecoder.oiUx03UD9q(2866);
        public static String ApiSetting3028 = StringDecoder.oiUx03UD9q(3028);
        public static String ApiSetting3134 = StringDecoder.oiUx03UD9q(3134);
        public static String ApiSetting3304 = StringDecoder.oiUx03UD9q(3304);
        public static String ApiSetting3402 = StringDecoder.oiUx03UD9q(3402);
        public static String ApiSetting3510 = StringDecoder.oiUx03UD9q(3510);
        public static String ApiSetting3540 = StringDecoder.oiUx03UD9q(3540);
        public static String ApiSetting3702 = StringDecoder.oiUx03UD9q(3702);
        public static String ApiSetting3820 = StringDecoder.oiUx03UD9q(3820);
        public static String ApiSetting3862 = StringDecoder.oiUx03UD9q(3862);
        public static String ApiSetting3968 = StringDecoder.oiUx03UD9q(3968);
        public static String ApiSetting4074 = StringDecoder.oiUx03UD9q(4074);
        public static String ApiSetting4104 = StringDecoder.oiUx03UD9q(4104);
        public static String ApiSetting4266 = StringDecoder.oiUx03UD9q(4266);
        public static String ApiSetting4290 = StringDecoder.oiUx03UD9q(4290);
        public static String ApiSetting4446 = StringDecoder.oiUx03UD9q(4446);
        public static String ApiSetting4482 = StringDecoder.oiUx03UD9q(4482);
        /// <summary>
        /// These four suffixed fields pass the same indices as ApiSetting4266, ApiSetting4290,
        /// ApiSetting4446 and ApiSetting4482, so each makes a second lookup. They are separate
        /// fields, so reassigning one leaves its unsuffixed partner unchanged.
        /// </summary>
        public static String ApiSetting4266b = StringDecoder.oiUx03UD9q(4266);
        public static String ApiSetting4290b = StringDecoder.oiUx03UD9q(4290);
        public static String ApiSetting4446b = StringDecoder.oiUx03UD9q(4446);
        public static String ApiSetting4482b = StringDecoder.oiUx03UD9q(4482);
        /// <summary>
        /// From here the indices resume rising in order, from 4582 up to 9090, each field again
        /// named after the number it passes.
        /// </summary>
        public static String ApiSetting4582 = StringDecoder.oiUx03UD9q(4582);
        public static String ApiSetting4690 = StringDecoder.oiUx03UD9q(4690);
        public static String ApiSetting4722 = StringDecoder.oiUx03UD9q(4722);
        public static String ApiSetting4842 = StringDecoder.oiUx03UD9q(4842);
        public static String ApiSetting4870 = StringDecoder.oiUx03UD9q(4870);
        public static String ApiSetting5030 = StringDecoder.oiUx03UD9q(5030);
        public static String ApiSetting5070 = StringDecoder.oiUx03UD9q(5070);
        public static String ApiSetting5174 = StringDecoder.oiUx03UD9q(5174);
        public static String ApiSetting5278 = StringDecoder.oiUx03UD9q(5278);
        public static String ApiSetting5306 = StringDecoder.oiUx03UD9q(5306);
        public static String ApiSetting5466 = StringDecoder.oiUx03UD9q(5466);
        public static String ApiSetting5482 = StringDecoder.oiUx03UD9q(5482);
        public static String ApiSetting5574 = StringDecoder.oiUx03UD9q(5574);
        public static String ApiSetting5674 = StringDecoder.oiUx03UD9q(5674);
        public static String ApiSetting5772 = StringDecoder.oiUx03UD9q(5772);
        public static String ApiSetting5800 = StringDecoder.oiUx03UD9q(5800);
        public static String ApiSetting5904 = StringDecoder.oiUx03UD9q(5904);
        public static String ApiSetting6064 = StringDecoder.oiUx03UD9q(6064);
        public static String ApiSetting6178 = StringDecoder.oiUx03UD9q(6178);
        public static String ApiSetting6218 = StringDecoder.oiUx03UD9q(6218);
        public static String ApiSetting6334 = StringDecoder.oiUx03UD9q(6334);
        public static String ApiSetting6438 = StringDecoder.oiUx03UD9q(6438);
        public static String ApiSetting6466 = StringDecoder.oiUx03UD9q(6466);
        public static String ApiSetting6626 = StringDecoder.oiUx03UD9q(6626);
        public static String ApiSetting6654 = StringDecoder.oiUx03UD9q(6654);
        public static String ApiSetting6758 = StringDecoder.oiUx03UD9q(6758);
        public static String ApiSetting6918 = StringDecoder.oiUx03UD9q(6918);
        public static String ApiSetting6958 = StringDecoder.oiUx03UD9q(6958);
        public static String ApiSetting7074 = StringDecoder.oiUx03UD9q(7074);
        public static String ApiSetting7246 = StringDecoder.oiUx03UD9q(7246);
        public static String ApiSetting7280 = StringDecoder.oiUx03UD9q(7280);
        public static String ApiSetting7390 = StringDecoder.oiUx03UD9q(7390);
        public static String ApiSetting7556 = StringDecoder.oiUx03UD9q(7556);
        public static String ApiSetting7578 = StringDecoder.oiUx03UD9q(7578);
        public static String ApiSetting7676 = StringDecoder.oiUx03UD9q(7676);
        public static String ApiSetting7830 = StringDecoder.oiUx03UD9q(7830);
        public static String ApiSetting7858 = StringDecoder.oiUx03UD9q(7858);
        public static String ApiSetting7962 = StringDecoder.oiUx03UD9q(7962);
        public static String ApiSetting8122 = StringDecoder.oiUx03UD9q(8122);
        public static String ApiSetting8150 = StringDecoder.oiUx03UD9q(8150);
        public static String ApiSetting8254 = StringDecoder.oiUx03UD9q(8254);
        public static String ApiSetting8414 = StringDecoder.oiUx03UD9q(8414);
        public static String ApiSetting8448 = StringDecoder.oiUx03UD9q(8448);
        public static String ApiSetting8558 = StringDecoder.oiUx03UD9q(8558);
        public static String ApiSetting8724 = StringDecoder.oiUx03UD9q(8724);
        public static String ApiSetting8754 = StringDecoder.oiUx03UD9q(8754);
        public static String ApiSetting8860 = StringDecoder.oiUx03UD9q(8860);
        public static String ApiSetting9022 = StringDecoder.oiUx03UD9q(9022);
        /// <summary>
        /// As the last initializer this lookup runs after all the others, so once any field can be
        /// read, every lookup above has already completed.
        /// </summary>
        public static String ApiSetting9090 = StringDecoder.oiUx03UD9q(9090);
    }
}
