namespace App.Resources2 {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class ResourceStrings {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text01() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(39674), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text02() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(39692), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text03() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(39708), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text04() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(39726), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text05() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(39744), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text06() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(39762), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text07() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(39780), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text08() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(39798), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text09() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(39816), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text10() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(39834), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text11() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(39852), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text12() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(39870), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text13() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(39888), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text14() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(39904), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text15() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(39922), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text16() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(39940), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text17() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(39958), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text18() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(39976), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text19() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(39992), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text20() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40010), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text21() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40064), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text22() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40082), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text23() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40100), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text24() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40116), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text25() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40134), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text26() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40150), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text27() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40170), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text28() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40190), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text29() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40210), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text30() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40230), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text31() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40250), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text32() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40270), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text33() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40288), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text34() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40306), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text35() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40324), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text36() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40342), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text37() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40356), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text38() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40372), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text39() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40392), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text40() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40412), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text41() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40434), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text42() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40454), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text43() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40474), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text44() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40492), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text45() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40510), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text46() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40528), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text47() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40546), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text48() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40564), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text49() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40578), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text50() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40598), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text51() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40618), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text52() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40638), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text53() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40656), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text54() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40672), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text55() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40726), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text56() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40744), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text57() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40762), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text58() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40780), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text59() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40798), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text60() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40816), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text61() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40834), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text62() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40852), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text63() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40870), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text64() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40888), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text65() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(56266), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text66() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(56284), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text67() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40906), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text68() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40924), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text69() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40942), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text70() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40960), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text71() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40978), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        internal static string Text72() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.ixIQwn4vLVx(40996), resourceCulture);
        }
    }
}
