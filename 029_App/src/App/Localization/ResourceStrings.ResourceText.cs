/*
 * Supplies 73 parameterless static accessors on ResourceStrings, each returning one localized
 * text. Every accessor takes the same two-step path: it hands its own fixed integer to
 * ResourceKeys.KeyTable.GetKey to get a resource name, then passes that name with
 * ResourceStrings.resourceCulture to ResourceLookup.GetString and returns the result unchanged.
 * The only state they share is the resourceCulture field, which is read on each call, so texts
 * fetched after the field changes use the new culture. No accessor depends on another having been
 * called first, and none caches its result, so every call repeats both lookups.
 */
using System.Runtime.CompilerServices;

namespace App.Localization
{
	internal partial class ResourceStrings
	{
		/// <summary>
		/// NoInlining tells the JIT never to inline ResourceText01 into its callers, so the call
		/// and its stack frame always exist at run time. SpecialName sets the CLI metadata flag
		/// that marks the method name as special to compilers and tools. Every accessor below
		/// carries this same pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText01()
		{
			// Worked trace: GetKey(23718) runs first and yields a resource name. C# evaluates
			// arguments left to right, so resourceCulture is read only after GetKey returns.
			// GetString then receives both values, and its result goes back to the caller as is,
			// with no null check, fallback text or caching in between.
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23718), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText02()
		{
			// The integer 23736 is the only thing that separates this body from ResourceText01.
			// Changing it points the accessor at a different key. Renaming the method leaves the
			// returned text unchanged, because the name takes no part in the lookup.
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23736), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText03()
		{
			// No try or catch surrounds the call, so any exception thrown by GetKey or GetString
			// reaches whoever called ResourceText03.
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23756), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText04()
		{
			// The integers climb in declaration order, from 23718 in ResourceText01 to 25028 in
			// ResourceText73, and no two accessors share one. A new accessor that reused an
			// integer would return the same text as the accessor it copied.
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23774), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText05()
		{
			// resourceCulture is read at call time. A caller that stores this result keeps the
			// text in whatever culture was current then, even if the field is later changed.
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23794), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText06()
		{
			// No accessor keeps state of its own, so ResourceText06 may be called before or after
			// any other accessor.
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23812), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText07()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23832), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText08()
		{
			// The method takes no parameters, so there is no null, empty or out-of-range input to
			// check at this level. Between calls, only the culture field and whatever GetKey and
			// GetString consult can vary.
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23850), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText09()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23870), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText10()
		{
			// ResourceText10, with 23888, shows the shape to copy when adding an accessor: the
			// attribute pair, a parameterless internal static method returning string, and a
			// single return of GetString over GetKey and resourceCulture.
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23888), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText11()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23906), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText12()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23924), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText13()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23942), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText14()
		{
			// Two calls in a row perform two full lookups. A caller that needs this text many
			// times, for example inside a loop, can keep the returned string instead.
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23960), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText15()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23978), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText16()
		{
			// Whatever GetString yields for the key from 23996 and the current culture, including
			// an empty string, goes straight to the caller.
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(23996), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText17()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24014), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText18()
		{
			// The method bodies share nothing beyond the culture field. Editing 24032 here affects
			// only ResourceText18.
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24032), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText19()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24050), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText20()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24068), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText21()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24086), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText22()
		{
			// This accessor uses 24104, and the next one uses 24118. The methods stay in ascending
			// order whatever the gap between neighbours, and that order has no effect on any
			// result.
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24104), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText23()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24118), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText24()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24138), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText25()
		{
			// Because the method is internal, only code in this assembly, or in assemblies given
			// access through InternalsVisibleTo, can call ResourceText25.
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24158), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText26()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24178), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText27()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24198), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText28()
		{
			// Trace for ResourceText28: GetKey(24218) gives the name, GetString pairs it with
			// resourceCulture, and the resulting string is returned.
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24218), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText29()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24236), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText30()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24254), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText31()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24272), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText32()
		{
			// The accessor is static and is reached through the class, so no ResourceStrings
			// instance has to exist for a caller to get this text.
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24290), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText33()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24308), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText34()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24326), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText35()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24344), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText36()
		{
			// The culture passed is the resourceCulture field. No culture is read from the current
			// thread here.
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24362), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText37()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24380), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText38()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24398), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText39()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24416), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText40()
		{
			// Because NoInlining blocks inlining, a stack trace taken during GetString lists
			// ResourceText40 between GetString and the code that asked for the text.
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24434), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText41()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24452), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText42()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24470), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText43()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24488), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText44()
		{
			// ResourceText44 follows the common path with 24506. Any failure to resolve that
			// integer shows up from GetKey before GetString is called.
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24506), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText45()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24524), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText46()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24542), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText47()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24560), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText48()
		{
			// GetKey(24578) is evaluated on every call to ResourceText48. The name it returns is
			// not remembered between calls.
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24578), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText49()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24596), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText50()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24614), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText51()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24632), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText52()
		{
			// ResourceText52 passes 24650. Nothing in this body depends on the values that
			// neighbouring accessors use.
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24650), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText53()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24668), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText54()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24686), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText55()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24704), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText56()
		{
			// ResourceText56 uses 24722. Swapping this integer with another accessor's would swap
			// the two texts that callers see.
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24722), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText57()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24740), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText58()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24758), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText59()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24776), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText60()
		{
			// Trace for ResourceText60: 24794 goes to GetKey, the resulting name and
			// resourceCulture go to GetString, and that string is returned.
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24794), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText61()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24812), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText62()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24830), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText63()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24848), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText64()
		{
			// ResourceText64 uses 24866. The method returns exactly what GetString yields for it;
			// no formatting or trimming is applied here.
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24866), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText65()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24884), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText66()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24902), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText67()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24920), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText68()
		{
			// ResourceText68 passes 24938. Like every accessor here, it is a single expression
			// that can throw only through the two calls it makes or through reading the field.
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24938), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText69()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24956), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText70()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24974), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText71()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(24992), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText72()
		{
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25010), ResourceStrings.resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		internal static string ResourceText73()
		{
			// ResourceText73 ends the run with 25028, the largest integer in the set. An accessor
			// appended after it keeps the ascending order only by using a value above 25028.
			return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(25028), ResourceStrings.resourceCulture);
		}
	}
}
