/*
 * Maps seventy-four parameterless static accessors to localized strings. Each accessor passes a
 * fixed integer to EncodedDataSource.ResourceKeys.Decode, hands the resulting key and the shared
 * resourceCulture value to ResourceManager.GetString, and returns that lookup's result unchanged.
 * Nothing is cached or stored here, so every call repeats both the decode and the lookup. The
 * integer arguments rise by exactly 20 from one accessor to the next, so accessor n uses 29508 +
 * 20 × n. The accessors neither read nor change anything of one another's, so they may be called
 * in any order.
 */
using System.Runtime.CompilerServices;

namespace App.Resources3
{
    internal partial class ResourceStrings
    {
        /// <summary>
        /// NoInlining stops the JIT from folding this body into callers, so the method always stays
        /// a distinct call with its own stack frame. SpecialName sets the metadata flag that marks
        /// the method's name as special to tools and compilers. Every accessor below carries the
        /// same pair, so an accessor added to the sequence matches the rest only if it copies both.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString01()
        {
            // Decode runs first and its result becomes the resource name. The culture is read from
            // resourceCulture at call time, so a change to that field affects every later lookup
            // made through any accessor here. For this method n is 1, giving 29508 + 20 × 1 =
            // 29528. The GetString result goes straight back to the caller with no fallback, check
            // or cache.
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(29528), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString02()
        {
            // This is the second step of the sequence: 29528 + 20 = 29548. That gap of 20 holds
            // between every neighbouring pair of accessors down to the last.
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(29548), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString03()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(29568), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString04()
        {
            // For n = 4 the formula gives 29508 + 80 = 29588. The body takes no parameters, so its
            // result varies only with the decoder, the manager's contents and resourceCulture.
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(29588), resourceCulture);
        }
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString05()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(29608), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString06()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(29628), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString07()
        {
            // For n = 7 the argument is 29508 + 140 = 29648. Two calls in a row decode the same
            // integer twice, so a caller that needs the string repeatedly can keep the returned
            // value instead of calling again.
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(29648), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString08()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(29668), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString09()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(29688), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString10()
        {
            // For n = 10 the argument is 29508 + 200 = 29708, which confirms that the two-digit
            // suffix in the name tracks the formula directly.
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(29708), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString11()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(29728), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString12()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(29748), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString13()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(29768), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString14()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(29788), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString15()
        {
            // For n = 15 the argument is 29508 + 300 = 29808. The accessor has the same shape as
            // the others, so it depends on ResourceManager and the decoder being usable whenever
            // it is first called.
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(29808), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString16()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(29828), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString17()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(29848), resourceCulture);
        }
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString18()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(29868), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString19()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(29888), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString20()
        {
            // For n = 20 the argument is 29508 + 400 = 29908, which is still below 30000, the
            // boundary crossed five accessors later.
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(29908), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString21()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(29928), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString22()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(29948), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString23()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(29968), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString24()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(29988), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString25()
        {
            // For n = 25 the argument is 29508 + 500 = 30008, the first one in the sequence above
            // 30000. The values stay small int literals, far from any overflow.
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30008), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString26()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30028), resourceCulture);
        }
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString27()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30048), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString28()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30068), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString29()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30088), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString30()
        {
            // For n = 30 the argument is 29508 + 600 = 30108. Because each accessor hard-codes its
            // own integer, renumbering one method without changing its literal would break the
            // n-to-argument pattern that the others keep.
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30108), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString31()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30128), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString32()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30148), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString33()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30168), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString34()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30188), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString35()
        {
            // For n = 35 the argument is 29508 + 700 = 30208. The result reflects resourceCulture
            // as it stands at this moment, not as it stood when any earlier accessor ran.
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30208), resourceCulture);
        }
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString36()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30228), resourceCulture);
        }
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString37()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30248), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString38()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30268), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString39()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30288), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString40()
        {
            // For n = 40 the argument is 29508 + 800 = 30308. This accessor is independent of its
            // neighbours, so it can be called without calling LookupString39 or any other accessor
            // first.
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30308), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString41()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30328), resourceCulture);
        }
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString42()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30348), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString43()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30368), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString44()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30388), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString45()
        {
            // For n = 45 the argument is 29508 + 900 = 30408. Like the others, it forwards
            // GetString's return value unaltered, so callers see exactly what the lookup produced.
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30408), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString46()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30428), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString47()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30448), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString48()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30468), resourceCulture);
        }
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString49()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30488), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString50()
        {
            // For n = 50 the argument is 29508 + 1000 = 30508, exactly 980 above the first
            // argument, 29528, after 49 steps of 20.
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30508), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString51()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30528), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString52()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30548), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString53()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30568), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString54()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30588), resourceCulture);
        }
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString55()
        {
            // For n = 55 the argument is 29508 + 1100 = 30608. The NoInlining flag keeps this
            // accessor a separate frame even when it is called in a tight loop.
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30608), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString56()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30628), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString57()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30648), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString58()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30668), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString59()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30688), resourceCulture);
        }
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString60()
        {
            // For n = 60 the argument is 29508 + 1200 = 30708. This accessor's result, too,
            // follows any change to resourceCulture made between calls.
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30708), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString61()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30728), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString62()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30748), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString63()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30768), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString64()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30788), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString65()
        {
            // For n = 65 the argument is 29508 + 1300 = 30808. Decode always receives an argument
            // ending in 8, because 29508 ends in 8 and every step adds a multiple of 20.
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30808), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString66()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30828), resourceCulture);
        }
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString67()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30848), resourceCulture);
        }
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString68()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30868), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString69()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30888), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString70()
        {
            // For n = 70 the argument is 29508 + 1400 = 30908. Four accessors remain after this
            // one, each 20 higher than the one before.
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30908), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString71()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30928), resourceCulture);
        }
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString72()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30948), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString73()
        {
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30968), resourceCulture);
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal static string LookupString74()
        {
            // This is the last accessor, so n is 74 and the argument is 29508 + 1480 = 30988.
            // Across the whole file the arguments run from 29528 to 30988, which is 1460 apart, or
            // 73 steps of 20, one step between each of the 74 accessors. A further accessor in the
            // same pattern would take 31008.
            return ResourceManager.GetString(EncodedDataSource.ResourceKeys.Decode(30988), resourceCulture);
        }
    }
}
