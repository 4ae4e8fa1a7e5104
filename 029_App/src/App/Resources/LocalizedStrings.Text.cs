/*
 * Exposes a fixed set of parameterless accessors, Text01 through Text38, each returning one
 * localized string. Every accessor turns a hard-coded integer into a resource key through
 * KeyResolver.Decoder.Decode, then asks Resources.GetString for that key in resourceCulture. The
 * methods keep no state of their own. They depend only on the class's Resources and
 * resourceCulture members and on the decoder, so those must be usable before any accessor is
 * called. Callers choose a string by which accessor they call, not by passing a key.
 */
namespace App.Resources
{
    internal partial class LocalizedStrings
    {
        /// <summary>
        /// NoInlining stops the JIT from folding this accessor into its callers, so each TextNN
        /// call keeps its own stack frame and shows up by name in stack traces. The same attribute
        /// sits on every accessor below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text01()
        {
            // Worked trace: Text01 hands 57478 to Decode, and the string Decode returns, not the
            // number, is the key GetString looks up under resourceCulture. Any exception from
            // Decode or GetString reaches the caller, since nothing here catches it.
            return Resources.GetString(KeyResolver.Decoder.Decode(57478), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text02()
        {
            // Arguments step by 20 or by 18 from one accessor to the next (57478, 57498, 57516,
            // 57536), so no formula derives them from the method number. Each literal must stay
            // exactly as written for its accessor.
            return Resources.GetString(KeyResolver.Decoder.Decode(57498), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text03()
        {
            return Resources.GetString(KeyResolver.Decoder.Decode(57516), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text04()
        {
            return Resources.GetString(KeyResolver.Decoder.Decode(57536), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text05()
        {
            // Nothing is cached: every call decodes the key afresh and queries Resources again, so
            // repeated calls repeat both steps.
            return Resources.GetString(KeyResolver.Decoder.Decode(57554), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text06()
        {
            return Resources.GetString(KeyResolver.Decoder.Decode(57574), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text07()
        {
            // Text07 is one of the few places where two consecutive steps are both 20: 57554 to
            // 57574, then 57574 to 57594.
            return Resources.GetString(KeyResolver.Decoder.Decode(57594), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text08()
        {
            return Resources.GetString(KeyResolver.Decoder.Decode(57612), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text09()
        {
            return Resources.GetString(KeyResolver.Decoder.Decode(57630), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text10()
        {
            // resourceCulture is read on each call rather than captured, so if it changes, the
            // next call to any accessor sees the new value.
            return Resources.GetString(KeyResolver.Decoder.Decode(57648), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text11()
        {
            return Resources.GetString(KeyResolver.Decoder.Decode(57668), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text12()
        {
            return Resources.GetString(KeyResolver.Decoder.Decode(57686), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text13()
        {
            // The integer alone decides which key is used; two accessors given the same literal
            // would return the same text.
            return Resources.GetString(KeyResolver.Decoder.Decode(57706), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text14()
        {
            return Resources.GetString(KeyResolver.Decoder.Decode(57724), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text15()
        {
            return Resources.GetString(KeyResolver.Decoder.Decode(57742), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text16()
        {
            // The result is whatever GetString yields for the decoded key. This accessor adds no
            // fallback, formatting or trimming, so callers receive it unchanged.
            return Resources.GetString(KeyResolver.Decoder.Decode(57760), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text17()
        {
            return Resources.GetString(KeyResolver.Decoder.Decode(57778), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text18()
        {
            return Resources.GetString(KeyResolver.Decoder.Decode(57796), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text19()
        {
            return Resources.GetString(KeyResolver.Decoder.Decode(57814), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text20()
        {
            // Each accessor is internal static, so any code in the assembly can read these strings
            // without an instance of LocalizedStrings.
            return Resources.GetString(KeyResolver.Decoder.Decode(57832), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text21()
        {
            return Resources.GetString(KeyResolver.Decoder.Decode(57850), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text22()
        {
            // Text22 takes a step of 20 (57850 to 57870), one of the places where the spacing
            // departs from the usual 18.
            return Resources.GetString(KeyResolver.Decoder.Decode(57870), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text23()
        {
            return Resources.GetString(KeyResolver.Decoder.Decode(57888), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text24()
        {
            return Resources.GetString(KeyResolver.Decoder.Decode(57908), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text25()
        {
            // Text25 passes 45244, far outside the run around it. Its neighbours Text24 and Text26
            // differ by 18, as if this slot were absent, so reordering or renumbering accessors
            // must carry this literal with Text25 rather than recompute it.
            return Resources.GetString(KeyResolver.Decoder.Decode(45244), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text26()
        {
            return Resources.GetString(KeyResolver.Decoder.Decode(57926), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text27()
        {
            return Resources.GetString(KeyResolver.Decoder.Decode(57944), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text28()
        {
            return Resources.GetString(KeyResolver.Decoder.Decode(57962), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text29()
        {
            return Resources.GetString(KeyResolver.Decoder.Decode(57980), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text30()
        {
            // From Text26 on, every argument is exactly 18 above the previous one, ending at 58142
            // for Text38.
            return Resources.GetString(KeyResolver.Decoder.Decode(57998), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text31()
        {
            return Resources.GetString(KeyResolver.Decoder.Decode(58016), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text32()
        {
            return Resources.GetString(KeyResolver.Decoder.Decode(58034), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text33()
        {
            return Resources.GetString(KeyResolver.Decoder.Decode(58052), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text34()
        {
            // The method name gives no hint of the content; which text Text34 returns is fixed
            // solely by the key Decode produces from 58070.
            return Resources.GetString(KeyResolver.Decoder.Decode(58070), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text35()
        {
            return Resources.GetString(KeyResolver.Decoder.Decode(58088), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text36()
        {
            return Resources.GetString(KeyResolver.Decoder.Decode(58106), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text37()
        {
            // Text37 repeats the pattern exactly; only the literal 58124 distinguishes it from its
            // neighbours at 58106 and 58142.
            return Resources.GetString(KeyResolver.Decoder.Decode(58124), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Text38()
        {
            // Text38 closes the set. A new accessor needs its own literal that Decode turns into
            // the intended key; copying a neighbour's number would return that neighbour's text.
            return Resources.GetString(KeyResolver.Decoder.Decode(58142), resourceCulture);
        }
    }
}
