/*
 * Supplies 75 parameterless static accessors on LocalizedStrings, each returning one localized
 * string. Every accessor runs the same two steps in order. It passes a fixed integer to
 * ResourceKeys.BlobTable.GetString, then uses the returned string as the resource name in
 * ResourceManager.GetString, together with the shared resourceCulture field. Nothing is cached, so
 * each call repeats both lookups and sees whatever resourceCulture holds at that moment. The
 * accessors read ResourceManager, resourceCulture and BlobTable but never write them, and none
 * calls another, so callers may use them in any order.
 */
using System.Runtime.CompilerServices;


namespace App.Resources
{
    internal partial class LocalizedStrings
    {
		/// <summary>
		/// NoInlining stops the JIT from folding this body into its callers, so each accessor stays
		/// a distinct frame in stack traces and profiles. The integer 39456 is the smallest one
		/// passed anywhere in this file. That integer alone decides which resource comes back; the
		/// method's name plays no part in the lookup.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString012()
		{
			// The name has to be produced before the resource query can run, because it is that
			// query's first argument. resourceCulture is read on every call, so if it changes
			// between two calls of the same accessor, the two calls can return different text
			// without any reset here. Whatever ResourceManager.GetString returns, including null,
			// is passed straight back with no check or default.
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39456), resourceCulture);
		}

		/// <summary>
		/// SpecialName only sets a metadata flag on the method and does not change what the body
		/// executes. The key here is 39472, which is 16 above the previous accessor's 39456. Gaps
		/// between neighbours are not constant, so a new accessor's integer cannot be derived from
		/// the one before it by a fixed step.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString022()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39472), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString032()
		{
			// Worked trace: LocalizedString032 first calls BlobTable.GetString(39492). It then
			// asks ResourceManager for the resource with the returned name under resourceCulture
			// and returns that result. Every other accessor in this file differs from it only in
			// the integer it passes.
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39492), resourceCulture);
		}

		/// <summary>
		/// From 39512 through 39592 the integers rise in steps of exactly 20 across five accessors,
		/// starting with this one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString04()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39512), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString053()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39532), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString063()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39552), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString072()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39572), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString083()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39592), resourceCulture);
		}

		/// <summary>
		/// The run of 20-wide steps ends here: LocalizedString092 uses 39610, only 18 above the
		/// 39592 of LocalizedString083. Each integer therefore has to be copied exactly rather than
		/// computed from its position.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString092()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39610), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString103()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39628), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString113()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39646), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString12()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39664), resourceCulture);
		}

		/// <summary>
		/// LocalizedString13 passes 39678, only 14 above the 39664 of LocalizedString12. That is
		/// the smallest gap in this file; 14-wide gaps also occur at 39900 and 40602.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString13()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39678), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString142()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39694), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString153()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39714), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString162()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39734), resourceCulture);
		}

		/// <summary>
		/// LocalizedString173 uses 39756, which is 22 above the 39734 of LocalizedString162. This
		/// is the only 22-wide step among the integers here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString173()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39756), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString18()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39776), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString19()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39796), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString20()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39814), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString21()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39832), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString222()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39850), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString232()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39868), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString242()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39886), resourceCulture);
		}

		/// <summary>
		/// Nothing but the integer separates this body from its neighbours. A copied accessor that
		/// keeps its source's integer returns the same resource as that source, whatever the new
		/// method is called.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString25()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39900), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString26()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39920), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString272()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39940), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString282()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39960), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString292()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39978), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString302()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(39994), resourceCulture);
		}

		/// <summary>
		/// LocalizedString312 jumps to 40048, which is 54 above the 39994 of LocalizedString302.
		/// That is the widest gap within the ascending run. From here to LocalizedString40, every
		/// step is 18.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString312()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40048), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString32()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40066), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString33()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40084), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString34()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40102), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString352()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40120), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString362()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40138), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString37()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40156), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString38()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40174), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString393()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40192), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString40()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40210), resourceCulture);
		}

		/// <summary>
		/// LocalizedString41 and LocalizedString423 leave the ascending run. They pass 55588 and
		/// 55606, the two largest integers in this file. LocalizedString432 then resumes at 40228,
		/// which is 18 above the 40210 of LocalizedString40. When methods are reordered or renamed,
		/// each integer must stay with its own method, because the integer alone picks the
		/// resource.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString41()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(55588), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString423()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(55606), resourceCulture);
		}

		/// <summary>
		/// Because LocalizedString41 and LocalizedString423 sit outside the sequence, the neighbour
		/// of this accessor's 40228 is the 40210 of LocalizedString40, not the integer of the
		/// method just above. Position in the file is no guide to the key.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString432()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40228), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString442()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40246), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString452()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40264), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString462()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40282), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString472()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40300), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString482()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40318), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString492()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40336), resourceCulture);
		}

		/// <summary>
		/// The accessors take no lock and keep no local state. Concurrent callers each run their
		/// own pair of lookups, and any coordination between them rests on the two GetString calls
		/// alone.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString502()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40354), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString512()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40372), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString523()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40390), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString53()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40408), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString543()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40426), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString553()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40444), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString563()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40462), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString572()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40480), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString583()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40498), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString59()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40516), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString602()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40534), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString61()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40552), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString623()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40570), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString632()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40588), resourceCulture);
		}

		/// <summary>
		/// LocalizedString642 passes 40602, only 14 above the 40588 of LocalizedString632. From
		/// LocalizedString65 onward the steps go back to 18 and stay unbroken to the last accessor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString642()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40602), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString65()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40620), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString662()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40638), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString67()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40656), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString68()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40674), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString693()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40692), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString70()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40710), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString71()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40728), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString72()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40746), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString732()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40764), resourceCulture);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString742()
		{
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40782), resourceCulture);
		}

		/// <summary>
		/// LocalizedString75 passes 40800, the largest integer in the ascending run and 18 above
		/// the 40782 of LocalizedString742. Only 55588 and 55606, used by LocalizedString41 and
		/// LocalizedString423, are larger.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		internal static string LocalizedString75()
		{
			// If no resource with the returned name exists for resourceCulture, that outcome comes
			// from ResourceManager.GetString and reaches the caller unchanged. No accessor here
			// wraps the call in a try block or substitutes fallback text.
			return ResourceManager.GetString(ResourceKeys.BlobTable.GetString(40800), resourceCulture);
		}
    }
}
