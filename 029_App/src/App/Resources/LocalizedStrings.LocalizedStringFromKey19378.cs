namespace App.Resources {
    internal partial class LocalizedStrings {
        
        internal static string LocalizedString012() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19378), resourceCulture);
        }
        
        internal static string LocalizedString02() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19398), resourceCulture);
        }
        
        internal static string LocalizedString03() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19418), resourceCulture);
        }
        
        internal static string LocalizedString04() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19438), resourceCulture);
        }
        
        internal static string LocalizedString05() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19458), resourceCulture);
        }
        
        internal static string LocalizedString062() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19478), resourceCulture);
        }
        
        internal static string LocalizedString07() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19498), resourceCulture);
        }
        
        internal static string LocalizedString082() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19514), resourceCulture);
        }
        
        internal static string LocalizedString092() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19532), resourceCulture);
        }
        
        internal static string LocalizedString10() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19548), resourceCulture);
        }
        
        internal static string LocalizedString11() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19566), resourceCulture);
        }
        
        internal static string LocalizedString122() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19584), resourceCulture);
        }
        
        internal static string LocalizedString132() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19602), resourceCulture);
        }
        
        internal static string LocalizedString14() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19620), resourceCulture);
        }
        
        internal static string LocalizedString15() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19638), resourceCulture);
        }
        
        internal static string LocalizedString16() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19656), resourceCulture);
        }
        
        internal static string LocalizedString17() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19674), resourceCulture);
        }
        
        internal static string LocalizedString18() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19694), resourceCulture);
        }
        
        internal static string LocalizedString19() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19716), resourceCulture);
        }
        
        internal static string LocalizedString20() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19736), resourceCulture);
        }
        
        internal static string LocalizedString21() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19756), resourceCulture);
        }
        
        internal static string LocalizedString22() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19776), resourceCulture);
        }
        
        internal static string LocalizedString232() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19796), resourceCulture);
        }
        
        internal static string LocalizedString242() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19814), resourceCulture);
        }
        
        internal static string LocalizedString252() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19832), resourceCulture);
        }
        
        internal static string LocalizedString262() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19848), resourceCulture);
        }
        
        internal static string LocalizedString272() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19868), resourceCulture);
        }
        
        internal static string LocalizedString28() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19886), resourceCulture);
        }
        
        internal static string LocalizedString29() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19904), resourceCulture);
        }
        
        internal static string LocalizedString30() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19922), resourceCulture);
        }
        
        internal static string LocalizedString312() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19940), resourceCulture);
        }
        
        internal static string LocalizedString32() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19958), resourceCulture);
        }
        
        internal static string LocalizedString332() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19976), resourceCulture);
        }
        
        internal static string LocalizedString34() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(19996), resourceCulture);
        }
        
        internal static string LocalizedString352() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20016), resourceCulture);
        }
        
        internal static string LocalizedString36() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20036), resourceCulture);
        }
        
        internal static string LocalizedString37() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20058), resourceCulture);
        }
        
        internal static string LocalizedString38() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20080), resourceCulture);
        }
        
        internal static string LocalizedString39() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20100), resourceCulture);
        }
        
        internal static string LocalizedString402() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20120), resourceCulture);
        }
        
        internal static string LocalizedString41() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20140), resourceCulture);
        }
        
        internal static string LocalizedString42() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20160), resourceCulture);
        }
        
        internal static string LocalizedString432() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20180), resourceCulture);
        }
        
        internal static string LocalizedString442() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20196), resourceCulture);
        }
        
        internal static string LocalizedString452() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20218), resourceCulture);
        }
        
        internal static string LocalizedString462() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20240), resourceCulture);
        }
        
        internal static string LocalizedString47() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20262), resourceCulture);
        }
        
        internal static string LocalizedString48() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20284), resourceCulture);
        }
        
        internal static string LocalizedString492() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20306), resourceCulture);
        }
        
        internal static string LocalizedString50() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20328), resourceCulture);
        }
        
        internal static string LocalizedString51() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20350), resourceCulture);
        }
        
        internal static string LocalizedString522() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20372), resourceCulture);
        }
        
        internal static string LocalizedString532() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20394), resourceCulture);
        }
        
        internal static string LocalizedString54() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20416), resourceCulture);
        }
        
        internal static string LocalizedString552() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20438), resourceCulture);
        }
        
        internal static string LocalizedString562() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20460), resourceCulture);
        }
        
        internal static string LocalizedString57() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20482), resourceCulture);
        }
        
        internal static string LocalizedString58() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20504), resourceCulture);
        }
        
        internal static string LocalizedString59() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20526), resourceCulture);
        }
        
        internal static string LocalizedString60() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20548), resourceCulture);
        }
        
        internal static string LocalizedString612() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20570), resourceCulture);
        }
        
        internal static string LocalizedString62() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20588), resourceCulture);
        }
        
        internal static string LocalizedString63() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20606), resourceCulture);
        }
        
        internal static string LocalizedString64() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20628), resourceCulture);
        }
        
        internal static string LocalizedString65() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20650), resourceCulture);
        }
        
        internal static string LocalizedString66() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20672), resourceCulture);
        }
        
        internal static string LocalizedString672() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20694), resourceCulture);
        }
        
        internal static string LocalizedString682() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20716), resourceCulture);
        }
        
        internal static string LocalizedString69() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20738), resourceCulture);
        }
        
        internal static string LocalizedString702() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20760), resourceCulture);
        }
        
        internal static string LocalizedString712() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20782), resourceCulture);
        }
        
        internal static string LocalizedString722() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20804), resourceCulture);
        }
        
        internal static string LocalizedString732() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20826), resourceCulture);
        }
        
        internal static string LocalizedString74() {
            return ResourceLookup.GetString(ResourceKeys.Decoder.GetKey(20848), resourceCulture);
        }
    }
}
