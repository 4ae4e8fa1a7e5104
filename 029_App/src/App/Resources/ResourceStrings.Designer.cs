namespace App.Resources
{
    internal partial class ResourceStrings {

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText01() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(53146), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText02() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(53160), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText03() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(53174), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText043() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(53188), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText05() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(53202), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText06() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(53216), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText07() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(53230), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText082() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(53244), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText09() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(53258), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText10() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(49006), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText112() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(33904), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText12() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(33930), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText13() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(33944), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText143() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(33956), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText153() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(53272), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText16() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(53284), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText172() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(53296), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText183() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(33968), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText19() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(33982), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText203() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(33996), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText21() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34010), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText223() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34024), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText233() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34038), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText242() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34052), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText253() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34066), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText262() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34080), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText272() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34094), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText282() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34108), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText292() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34122), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText303() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34136), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText31() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34150), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText323() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34178), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText33() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34192), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText343() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34206), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText352() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34220), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText362() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34234), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText37() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34248), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText38() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34262), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText392() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34276), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText402() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34290), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText41() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34304), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText42() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34318), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText432() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34332), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText443() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34346), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText45() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34360), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText462() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34388), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText472() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(53308), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText482() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(53330), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText492() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(53352), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText50() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(53374), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText512() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34668), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText52() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34688), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText532() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34708), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText543() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34748), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText55() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34848), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText562() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34868), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText573() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(34910), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText583() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(35112), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText592() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(53396), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText603() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(35128), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText613() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(53414), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText622() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(53432), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText633() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(53450), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText64() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(53468), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText65() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(53486), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText662() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(53504), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText67() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(35146), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText682() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(35180), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText69() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(35198), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText702() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(35216), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText712() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(35234), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText72() {
            return ResourceManager.GetString(global::KeyResolver.KeyTable.XXk6PFq2s9Z(35252), resourceCulture);
        }
    }
}
