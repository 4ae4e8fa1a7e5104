namespace App.Resources
{
    internal partial class ResourceStrings {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString013() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41228), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString022() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41246), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString032() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41264), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString04() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41282), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString052() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41300), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString06() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41318), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString07() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41336), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString08() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41354), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString09() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41390), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString10() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41408), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString11() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41426), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString122() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41518), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString13() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55840), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString14() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41536), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString15() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55858), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString16() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41554), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString172() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55876), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString182() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55894), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString192() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55912), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString20() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55930), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString21() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55948), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString222() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55966), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString232() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41572), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString24() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41590), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString252() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41644), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString262() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41662), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString27() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41698), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString282() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41716), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString292() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41734), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString30() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41752), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString312() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41770), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString322() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41788), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString33() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41806), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString34() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41824), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString353() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(41860), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString362() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42148), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString37() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42166), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString382() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42184), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString392() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42202), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString402() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42220), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString41() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(55984), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString422() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(56002), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString43() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42238), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString442() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42256), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString452() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42274), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString46() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42312), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString472() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(56020), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString482() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(56038), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString49() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42330), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString50() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42348), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString512() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42366), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString52() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42384), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString53() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42402), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString543() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42420), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString552() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42438), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString562() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42456), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString572() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42474), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString58() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42492), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString59() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42510), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString60() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42528), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString61() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42546), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString62() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42564), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString632() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42582), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString642() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42600), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString65() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42618), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString66() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42636), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString67() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42816), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString68() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42834), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString692() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42852), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString70() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42890), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceString712() {
            return ResourceManager.GetString(KeyResolver.KeyTable.Lookup(42928), resourceCulture);
        }
    }
}
