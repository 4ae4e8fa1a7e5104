/*
 * Provides seventy-five parameterless static methods on LocalizedStrings, each returning one
 * string from cKmcOUiro8C.GetString called with two arguments: the value BlobTable.Vken03WOebm
 * gives for a fixed integer, and the class's resourceCulture field. In declaration order the
 * integers rise by exactly 20 from one method to the next, from 62570 up to 64050, so no two
 * methods pass the same one. No state is kept between calls, and resourceCulture is read again on
 * every call, so the methods can be called in any order, any number of times. Each method is
 * marked NoInlining, so the JIT keeps it as a separate call instead of copying its body into
 * callers.
 */
namespace App.Resources {
    internal partial class LocalizedStrings {
        
        /// <summary>
        /// NoInlining tells the JIT never to inline this method. It always runs in its own frame
        /// and appears under its own name in stack traces. Removing the attribute lets the runtime
        /// fold this one-line body into its callers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString01() {
            // Arguments are evaluated left to right, so Vken03WOebm runs before resourceCulture is
            // read. Whatever GetString returns, null included, goes back to the caller unchanged,
            // and any exception from either call propagates with no handling here.
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(62570), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString02() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(62590), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString03() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(62610), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString042() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(62630), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString05() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(62650), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString06() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(62670), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString07() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(62690), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString082() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(62710), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString09() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(62730), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString10() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(62750), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString112() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(62770), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString122() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(62790), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString132() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(62810), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString14() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(62830), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString15() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(62850), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString16() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(62870), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString172() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(62890), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString18() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(62910), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString19() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(62930), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString202() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(62950), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString21() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(62970), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString222() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(62990), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString232() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63010), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString24() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63030), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString252() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63050), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString262() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63070), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString27() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63090), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString28() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63110), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString29() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63130), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString30() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63150), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString312() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63170), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString322() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63190), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString33() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63210), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString34() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63230), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString35() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63250), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString362() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63270), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString37() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63290), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString38() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63310), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString392() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63330), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString40() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63350), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString41() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63370), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString422() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63390), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString432() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63410), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString442() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63430), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString452() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63450), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString462() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63470), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString47() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63490), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString48() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63510), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString492() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63530), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString50() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63550), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString51() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63570), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString52() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63590), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString532() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63610), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString54() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63630), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString55() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63650), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString56() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63670), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString57() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63690), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString582() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63710), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString59() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63730), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString602() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63750), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString612() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63770), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString62() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63790), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString63() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63810), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString64() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63830), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString65() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63850), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString66() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63870), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString67() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63890), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString682() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63910), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString692() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63930), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString70() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63950), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString712() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63970), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString72() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(63990), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString73() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(64010), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString74() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(64030), global::App.Resources.LocalizedStrings.resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString752() {
            return global::App.Resources.cKmcOUiro8C.GetString(global::ResourceKeys.BlobTable.Vken03WOebm(64050), global::App.Resources.LocalizedStrings.resourceCulture);
        }
    }
}
