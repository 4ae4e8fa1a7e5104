namespace App.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class LocalizedStrings {
        
        private static global::System.Resources.ResourceManager resourceManager;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal LocalizedStrings() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager Resources {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if (object.ReferenceEquals(resourceManager, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("App.Resources.LocalizedStrings", typeof(LocalizedStrings).Assembly);
                    resourceManager = temp;
                }
                return resourceManager;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return resourceCulture;
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                resourceCulture = value;
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText01() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52248), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText02() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52266), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText03() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52284), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText04() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52302), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText05() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(47572), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText06() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52320), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText07() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52334), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText08() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52348), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText09() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52362), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText10() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52376), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText11() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52390), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText12() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52404), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText13() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52418), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText14() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(33840), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText15() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(33854), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText16() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(33868), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText17() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(33882), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText18() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52432), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText19() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52446), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText20() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52460), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText21() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52474), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText22() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52488), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText23() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52502), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText24() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52516), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText25() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52530), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText26() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52544), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText27() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52558), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText28() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52572), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText29() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52586), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText30() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52600), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText31() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52614), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText32() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52628), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText33() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52642), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText34() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52656), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText35() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52670), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText36() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52684), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText37() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52698), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText38() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52712), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText39() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52726), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText40() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52740), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText41() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52754), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText42() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52768), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText43() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52782), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText44() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52796), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText45() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52810), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText46() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52824), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText47() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52838), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText48() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52852), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText49() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52866), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText50() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52880), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText51() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52894), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText52() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52908), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText53() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52922), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText54() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52936), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText55() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52950), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText56() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52964), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText57() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52978), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText58() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(52992), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText59() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(53006), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText60() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(53020), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText61() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(53034), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText62() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(53048), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText63() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(53062), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText64() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(53076), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText65() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(53090), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText66() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(53104), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText67() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(53118), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetText68() {
            return Resources.GetString(KeyResolver.pBY6sitQ9EHqOpFb2X.X9HdIB49kCf(53132), resourceCulture);
        }
    }
}
