/*
 * Returns localized text through a run of parameterless static accessors on LocalizedStrings.
 * Every accessor does the same two steps. It passes a fixed integer to
 * KeyLookup.KeyTable.Fxr5h4U9TMa, then hands the string that call returns to
 * ResourceManager.GetString, together with the shared resourceCulture field. The accessors keep no
 * state of their own and cache nothing, so each call repeats both steps and reads resourceCulture
 * as it stands at that moment. No accessor depends on another being called first; within a call,
 * C# evaluation order makes the key lookup run before the resource search.
 */
namespace App.Resources
{
    internal partial class LocalizedStrings {
        
        /// <summary>
        /// NoInlining, repeated on every accessor here, keeps the JIT from merging the method body
        /// into its callers. Each accessor therefore stays a real call with its own stack frame and
        /// appears by name in stack traces and profilers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText012() {
            // The argument 15124 is the same number that appears in the file name, and the string
            // Fxr5h4U9TMa returns for it is used as the resource name. The argument is evaluated
            // first, so an exception thrown by Fxr5h4U9TMa reaches the caller and GetString is
            // never called.
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15124), resourceCulture);
        }
        
        /// <summary>
        /// ResourceText022 is the second accessor but passes 15144, twenty above the first
        /// accessor's 15124, not 15125. The argument is therefore not the method's position in this
        /// list, and a new accessor's literal cannot be found by counting methods.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText022() {
            // If ResourceManager is a standard System.Resources.ResourceManager, GetString returns
            // null when no resource with the looked-up name exists for resourceCulture or its
            // fallbacks. Callers of these accessors can then receive null rather than an
            // exception.
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15144), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText03() {
            // resourceCulture is read on every call and never captured. Assigning it anywhere in
            // LocalizedStrings changes what this accessor and every other one returns from the
            // next call on. With the standard ResourceManager, a null resourceCulture makes
            // GetString use the current thread's CurrentUICulture.
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15162), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText042() {
            // 15182 is 20 above the 15162 of ResourceText03, and the next accessor passes 15200,
            // which is 18 higher. Both step sizes recur further down, but nothing in this method
            // computes or checks them.
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15182), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText05() {
            // Each invocation runs both calls again: the key is recomputed and the resource search
            // is repeated. A caller reading this text inside a loop pays that cost on every
            // iteration, because the accessor keeps no copy of either result.
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15200), resourceCulture);
        }
        
        /// <summary>
        /// Being internal and static, these accessors can be called from any code in this assembly
        /// without an instance of LocalizedStrings. They all read the same static resourceCulture,
        /// so there is no per-caller culture.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText062() {
            // The string from GetString is returned as it is, with no trimming, formatting or
            // fallback text applied here. Any format placeholders in the stored text reach the
            // caller unfilled.
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15218), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText07() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15236), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText08() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15254), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText092() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15272), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText10() {
            // ResourceText10 passes 15290, so the digits in an accessor's name neither appear in
            // nor produce its argument. Renaming an accessor leaves its input to Fxr5h4U9TMa
            // unchanged; only editing the literal alters that input.
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15290), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText11() {
            // With the standard ResourceManager, GetString throws MissingManifestResourceException
            // when no usable resource set exists for the requested culture or the neutral one. It
            // throws ArgumentNullException if the name passed is null. Neither exception is caught
            // here, so both reach the caller of this accessor.
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15308), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText12() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15326), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText13() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15344), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText142() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15362), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText15() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15380), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText162() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15398), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText17() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15416), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText18() {
            // The step from 15416 to 15430 is the only step of 14 among these literals. The steps
            // on either side are 18 (from 15398) and 20 (to 15450).
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15430), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText19() {
            // From 15430 through 15530 the literals rise by 20 for five steps in a row, for
            // example from 15450 here to 15470 in ResourceText202.
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15450), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText202() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15470), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText212() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15490), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText22() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15510), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText232() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15530), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText242() {
            // ResourceText242 passes 15548, which is 18 above 15530. From here to the last
            // accessor, every neighbouring pair of literals differs by exactly 18.
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15548), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText252() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15566), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText262() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15584), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText27() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15602), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText282() {
            // The literals rise strictly from top to bottom, so no two accessors here pass the
            // same argument. Whether distinct arguments yield distinct resource names depends on
            // Fxr5h4U9TMa alone.
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15620), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText29() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15638), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText30() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15656), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText312() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15674), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText322() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15692), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText33() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15710), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText34() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15728), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText35() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15746), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText36() {
            // As a worked example, (15764 − 15548) / 18 = 12, so ResourceText36 is the twelfth
            // accessor after ResourceText242 in the run of 18-steps.
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15764), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText372() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15782), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText382() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15800), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText39() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15818), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText402() {
            // ResourceManager is evaluated again on each call. These accessors use whatever object
            // it yields at that moment and keep no reference to it between calls.
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15836), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText412() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15854), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText42() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15872), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText43() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15890), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText442() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15908), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText452() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15926), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText46() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15944), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText472() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15962), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText48() {
            // Because NoInlining keeps each accessor a separate call, a stack trace for an
            // exception from GetString or from the key lookup shows this accessor's name. That
            // name points to the literal that was in use.
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15980), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText492() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(15998), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText502() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(16016), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText51() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(16034), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText52() {
            // With the standard ResourceManager, a resourceCulture of fr-CA makes GetString look
            // in fr-CA resources first, then fr, then the neutral resources. It returns the first
            // match for the name.
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(16052), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText532() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(16070), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText54() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(16088), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText55() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(16106), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText562() {
            // Nothing here synchronizes resourceCulture. A call made while another thread assigns
            // the field uses whichever value it reads at that moment.
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(16124), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText572() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(16142), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText582() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(16160), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText592() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(16178), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText60() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(16196), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText612() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(16214), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText62() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(16232), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText63() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(16250), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText642() {
            // ResourceText642 passes 16268, which equals 15548 + 40 × 18, making it the fortieth
            // 18-step after ResourceText242.
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(16268), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText652() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(16286), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText66() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(16304), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText67() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(16322), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText68() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(16340), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText69() {
            // Each argument is a constant, so the input to Fxr5h4U9TMa never varies between calls
            // of the same accessor. Any difference between two results comes from resourceCulture,
            // from what ResourceManager yields, or from Fxr5h4U9TMa itself.
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(16358), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText702() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(16376), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText71() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(16394), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText72() {
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(16412), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ResourceText73() {
            // ResourceText73, the last of the 73 accessors, passes 16430, the largest literal
            // here. Its distance from the first accessor's 15124 is 1306, which is 64 steps of 18,
            // seven of 20 and one of 14 across the 72 gaps.
            return ResourceManager.GetString(KeyLookup.KeyTable.Fxr5h4U9TMa(16430), resourceCulture);
        }
    }
}
