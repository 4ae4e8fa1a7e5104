namespace App.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class ResourceStrings {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString01() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(19720), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString02() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(19738), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString03() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(19756), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString04() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(19774), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString05() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(19792), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString06() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(19808), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString07() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(19826), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString08() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(19844), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString09() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(19862), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString10() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(19880), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString11() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(19896), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString12() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(19914), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString13() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(19968), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString14() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(19986), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString15() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20004), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString16() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20020), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString17() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20038), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString18() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20054), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString19() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20074), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString20() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20094), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString21() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20114), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString22() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20134), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString23() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20154), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString24() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20174), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString25() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20192), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString26() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20210), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString27() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20228), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString28() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20246), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString29() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20260), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString30() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20276), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString31() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20296), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString32() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20316), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString33() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20338), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString34() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20358), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString35() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20378), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString36() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20396), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString37() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20414), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString38() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20432), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString39() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20450), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString40() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20468), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString41() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20482), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString42() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20502), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString43() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20522), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString44() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20542), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString45() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20560), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString46() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20576), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString47() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20630), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString48() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20648), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString49() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20666), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString50() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20684), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString51() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20702), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString52() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20720), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString53() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20738), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString54() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20756), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString55() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20774), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString56() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20792), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString57() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(36170), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString58() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(36188), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString59() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20810), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString60() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20828), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString61() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20846), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString62() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20864), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString63() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20882), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString64() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20900), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString65() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20918), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString66() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20936), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString67() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20954), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString68() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20972), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString69() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(20990), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString70() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(21008), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString71() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(21026), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString72() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(21044), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString73() {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(21062), resourceCulture);
        }
    }
}
