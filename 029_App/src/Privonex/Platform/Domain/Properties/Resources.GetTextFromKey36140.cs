/*
 * Each method here returns one localized string from the assembly's resources. It passes a fixed
 * integer to FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON, uses the string that call returns
 * as the resource name, and asks Resources.ResourceManager for that name under
 * Resources.resourceCulture. The methods keep no state of their own and never call one another, so
 * they can be called in any order. The only shared state they read is those two static members,
 * read afresh on every call. Every getter follows the same steps, so a change to the lookup
 * pattern must be repeated in each one.
 */
using System.Runtime.CompilerServices;

namespace Privonex.Platform.Domain.Properties
{
  internal partial class Resources
  {
    /// <summary>
    /// NoInlining stops the JIT from folding this body into its callers. Each getter stays a
    /// separate call and shows as its own frame in stack traces, and the same attribute sits on
    /// every getter in this file.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36140()
    {
      // Arguments are evaluated left to right: the name comes from lYRcDkBUbON(36140) first, then
      // resourceCulture is read, then GetString runs. If the first call throws, no lookup happens
      // and the exception reaches the caller, since nothing here catches it.
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36140), Resources.resourceCulture);
    }

    /// <summary>
    /// The integer argument matches the digits in the method name; for example, GetText36162 passes
    /// 36162. Callers choose a string by method name while the lookup sees only the argument, so
    /// both must change together when a getter is copied or renumbered.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36162()
    {
      // GetString returns null when no resource carries the computed name in the chosen culture or
      // any of its fallback cultures, so callers of this getter must allow for a null result.
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36162), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36184()
    {
      // When resourceCulture is null, ResourceManager uses the calling thread's CurrentUICulture,
      // not CurrentCulture. The same getter can therefore return different text on threads with
      // different UI cultures.
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36184), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36202()
    {
      // If a culture-specific resource set lacks the name, ResourceManager walks up the parent
      // cultures, for example from fr-FR to fr and then to the neutral resources, before returning
      // null.
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36202), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36440()
    {
      // Nothing here caches the result, so each call repeats both the name computation and the
      // lookup. ResourceManager keeps the resource sets it has loaded, so repeated calls avoid
      // reloading resource data but still pay for computing the name.
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36440), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36462()
    {
      // An existing resource with an empty value comes back as an empty string rather than null. A
      // check for absence must therefore test for null, not for emptiness.
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36462), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36528()
    {
      // GetString throws InvalidOperationException if the resource under the computed name is not
      // a string. It throws MissingManifestResourceException if no usable resource set, including
      // the neutral one, can be found.
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36528), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36550()
    {
      // Because resourceCulture is read at call time, assigning it changes the culture used by
      // every getter in this class from the next call on. No getter needs to be touched for that
      // change.
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36550), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36572()
    {
      // The getters are internal and static, so code anywhere in the assembly can call them
      // without an instance. Each result depends only on its constant, the culture in effect and
      // the embedded resources.
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36572), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36594()
    {
      // Name matching is case-sensitive unless the ResourceManager's IgnoreCase property is set,
      // so the string produced from 36594 must match the stored name exactly, letter case
      // included.
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36594), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36616()
    {
      // Passing a null name to GetString raises ArgumentNullException. This getter uses the value
      // returned from lYRcDkBUbON as the name without checking it first.
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36616), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36638()
    {
      // Each getter differs from its neighbours only in the constant it passes. For example,
      // GetText36638 and GetText36660 run the same steps, with 36638 and 36660 as their arguments.
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36638), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36660()
    {
      // Adding a getter means copying one of these methods with its NoInlining attribute, giving
      // it a new numeric suffix and passing that same number to lYRcDkBUbON.
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36660), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36682()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36682), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36704()
    {
      // The text is returned exactly as GetString yields it. No trimming, formatting or
      // substitution is applied here, so any such processing is left to the caller.
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36704), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36726()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36726), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36748()
    {
      // Renaming this method breaks the callers that refer to it but does not change which
      // resource it reads. Changing the constant does the reverse, leaving callers compiling while
      // they receive different text.
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36748), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36770()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36770), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36792()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36792), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36814()
    {
      // With resourceCulture set to a fixed culture, this getter returns the same text on every
      // thread, whatever the thread's UI culture, as long as the embedded resources stay the same.
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36814), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36836()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36836), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36858()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36858), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36880()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36880), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36896()
    {
      // The getters appear in ascending order of their constants, from 36140 up to 38054. The
      // order is only for reading; no getter depends on its position or on any other getter.
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36896), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36916()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36916), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36936()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36936), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36956()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36956), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36976()
    {
      // Because every getter reads the same ResourceManager, a failure to load the resources
      // affects all of them alike. The first call of any getter will surface that failure to its
      // caller.
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36976), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText36996()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(36996), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37016()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37016), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37036()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37036), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37056()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37056), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37076()
    {
      // This getter takes no parameters, so the resource it reads is fixed at compile time by the
      // constant 37076. Only the culture in effect varies between calls.
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37076), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37096()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37096), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37114()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37114), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37134()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37134), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37176()
    {
      // An exception from GetString, such as a missing resource set, is not handled here and
      // propagates to whatever code called this getter.
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37176), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37196()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37196), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37216()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37216), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37236()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37236), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37256()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37256), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37276()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37276), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37296()
    {
      // The value of a resource under one name may differ between culture-specific sets. The text
      // returned here therefore reflects whichever set the fallback walk reaches first.
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37296), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37316()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37316), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37336()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37336), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37354()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37354), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37374()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37374), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37394()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37394), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37412()
    {
      // As with the other getters, the argument 37412 must stay equal to the suffix of the method
      // name so that readers can match a caller's getter to the constant it uses.
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37412), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37450()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37450), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37470()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37470), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37488()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37488), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37506()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37506), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37522()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37522), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37540()
    {
      // Because resourceCulture is passed explicitly to GetString, any culture the caller wants
      // must be set on Resources beforehand. No getter takes a culture argument of its own.
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37540), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37562()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37562), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37606()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37606), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37628()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37628), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37650()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37650), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37672()
    {
      // Each call builds the resource name anew from 37672 before the lookup. The cost is paid on
      // every call, because nothing in this getter keeps the name between calls.
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37672), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37694()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37694), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37716()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37716), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37738()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37738), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37760()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37760), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37778()
    {
      // A null result from GetString is passed straight back, so a missing resource shows up at
      // the caller, not here.
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37778), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37798()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37798), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37818()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37818), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37836()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37836), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37856()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37856), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37876()
    {
      // Like every other getter, this one reads resourceCulture once per call. A change made
      // during the call to GetString does not affect the lookup already under way.
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37876), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37896()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37896), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37918()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37918), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText37996()
    {
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(37996), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText38016()
    {
      // The constants are not evenly spaced; 37996 is followed by 38016 and then 38054. Each
      // getter uses only its own constant and never derives it from a neighbour.
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(38016), Resources.resourceCulture);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetText38054()
    {
      // The last getter, GetText38054, follows the same steps as the first. The name comes from
      // lYRcDkBUbON(38054), the lookup uses resourceCulture, and the result, possibly null, is
      // returned unchanged.
      return Resources.ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(38054), Resources.resourceCulture);
    }
  }
}
