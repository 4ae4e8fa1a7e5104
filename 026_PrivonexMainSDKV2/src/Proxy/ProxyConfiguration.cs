/*
 * Passes a caller's proxy choice into the SDK's shared ApiConfig and holds a block of static text
 * fields. SetProxy is the only method here, and it writes both settings straight through without
 * checking them, so a null proxy or any mode value is stored as given. The text fields belong to
 * the type, not to any instance, and nothing in this class assigns them.
 */
using System.Net;
using System.Runtime.CompilerServices;
using Privonex.MainSDK.V2;

namespace Proxy
{
    /// <summary>
    /// Instances carry no fields of their own, so creating several changes nothing: all of them
    /// write the same ApiConfig settings and read the same static text fields.
    /// </summary>
    internal class ProxyConfiguration
    {

        /// <summary>
        /// The JIT never inlines this method, so it always keeps its own stack frame. It uses no
        /// state of this instance: the values go to the shared ApiConfig, and
        /// every later reader of those settings sees the most recent call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetProxy(Privonex.MainSDK.V2.MyEnums.ProxyMode mode, IWebProxy proxy)
        {
            // The mode is stored before the proxy, and the two writes are separate with no lock
            // here. Code that reads ApiConfig between them can see the new mode alongside the
            // previous WebProxy.
            Privonex.MainSDK.V2.Common.ApiConfig.ProxyMode = mode;
            // Any value is accepted here, including null, and is handed on to ApiConfig unchanged,
            // so any validation of the proxy happens wherever ApiConfig.WebProxy is read.
            Privonex.MainSDK.V2.Common.ApiConfig.WebProxy = proxy;
        }

        /// <summary>
        /// ConfigText01 through ConfigText88 all follow one pattern. Each is a public static string
        /// with no initializer, so it reads null until some code assigns it, and one value is
        /// shared by every caller in the application domain.
        /// </summary>
        public static string ConfigText01;

        public static string ConfigText02;

        public static string ConfigText03;

        public static string ConfigText04;

        public static string ConfigText05;

        public static string ConfigText06;

        public static string ConfigText07;

        public static string ConfigText08;

        public static string ConfigText09;

        public static string ConfigText10;

        public static string ConfigText11;

        public static string ConfigText12;

        public static string ConfigText13;

        public static string ConfigText14;

        public static string ConfigText15;

        public static string ConfigText16;

        public static string ConfigText17;

        public static string ConfigText18;

        public static string ConfigText19;

        /// <summary>
        /// Assigning any of these fields replaces the single shared value for every reader at once,
        /// and there is no per-instance copy to fall back on.
        /// </summary>
        public static string ConfigText20;

        public static string ConfigText21;

        public static string ConfigText22;

        public static string ConfigText23;

        public static string ConfigText24;

        public static string ConfigText25;

        public static string ConfigText26;

        public static string ConfigText27;

        public static string ConfigText28;

        public static string ConfigText29;

        public static string ConfigText30;

        public static string ConfigText31;

        public static string ConfigText32;

        public static string ConfigText33;

        public static string ConfigText34;

        public static string ConfigText35;

        public static string ConfigText36;

        public static string ConfigText37;

        public static string ConfigText38;

        public static string ConfigText39;

        public static string ConfigText40;

        public static string ConfigText41;

        public static string ConfigText42;

        public static string ConfigText43;

        public static string ConfigText44;

        public static string ConfigText45;

        public static string ConfigText46;

        public static string ConfigText47;

        public static string ConfigText48;

        public static string ConfigText49;

        public static string ConfigText50;

        public static string ConfigText51;

        public static string ConfigText52;

        public static string ConfigText53;

        public static string ConfigText54;

        public static string ConfigText55;

        public static string ConfigText56;

        public static string ConfigText57;

        public static string ConfigText58;

        public static string ConfigText59;

        public static string ConfigText60;

        public static string ConfigText61;

        public static string ConfigText62;

        public static string ConfigText63;

        public static string ConfigText64;

        public static string ConfigText65;

        public static string ConfigText66;

        public static string ConfigText67;

        public static string ConfigText68;

        public static string ConfigText69;

        public static string ConfigText70;

        public static string ConfigText71;

        public static string ConfigText72;

        public static string ConfigText73;

        public static string ConfigText74;

        public static string ConfigText75;

        public static string ConfigText76;

        public static string ConfigText77;

        public static string ConfigText78;

        public static string ConfigText79;

        public static string ConfigText80;

        public static string ConfigText81;

        public static string ConfigText82;

        public static string ConfigText83;

        public static string ConfigText84;

        public static string ConfigText85;

        public static string ConfigText86;

        public static string ConfigText87;

        /// <summary>
        /// ConfigText88 is the last of the series. No member here writes to it, so any value it
        /// holds comes from code outside this class.
        /// </summary>
        public static string ConfigText88;
    }
}
