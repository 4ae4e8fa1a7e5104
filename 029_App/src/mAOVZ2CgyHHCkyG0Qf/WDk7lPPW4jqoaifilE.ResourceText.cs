/*
 * Exposes a fixed set of localized strings as static methods, each of which fetches one entry
 * through the class's shared ResourceManager. Every method passes its own integer constant to
 * Ecv27HrBXE3fHTF36L.pguGGhwjAMg and uses the returned string as the resource name. It then hands
 * that name and the shared resourceCulture to GetString and returns the result unchanged. The
 * methods keep no state of their own and need no particular call order, since they read only the
 * ResourceManager and resourceCulture members of this class.
 */
namespace mAOVZ2CgyHHCkyG0Qf
{
    using tMfP9lVMbMcK5iRHQR;

    internal partial class WDk7lPPW4jqoaifilE
    {
        /// <summary>
        /// The integer argument is always the same number as the method name's suffix, here 81562,
        /// so a new accessor must keep the two in step or the name will point at a different entry
        /// than the method returns. The string from pguGGhwjAMg is never kept here: it is only the
        /// key for GetString, and the caller receives the resource value.
        /// </summary>
        internal static string ResourceText81562() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81562), resourceCulture);

        /// <summary>
        /// Nothing is cached in these methods, so each call to ResourceText81580 runs both steps
        /// again: pguGGhwjAMg(81580) to produce the name, then the GetString lookup.
        /// </summary>
        internal static string ResourceText81580() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81580), resourceCulture);

        /// <summary>
        /// resourceCulture is read when the call runs, not when the class loads, so a change to it
        /// affects every later call of this and the other accessors.
        /// </summary>
        internal static string ResourceText81600() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81600), resourceCulture);

        internal static string ResourceText81618() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81618), resourceCulture);

        /// <summary>
        /// No fallback or default is applied, so whatever GetString returns for this name and
        /// culture, including null, goes straight to the caller.
        /// </summary>
        internal static string ResourceText81638() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81638), resourceCulture);

        internal static string ResourceText81656() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81656), resourceCulture);

        /// <summary>
        /// Each accessor stands alone and shares only the two class members, so these methods can
        /// be called in any order and any number of times.
        /// </summary>
        internal static string ResourceText81676() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81676), resourceCulture);

        internal static string ResourceText81694() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81694), resourceCulture);

        internal static string ResourceText81714() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81714), resourceCulture);

        /// <summary>
        /// As with the other accessors, removing this method changes only callers of
        /// ResourceText81732, because no other method in the set calls it or depends on its result.
        /// </summary>
        internal static string ResourceText81732() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81732), resourceCulture);

        internal static string ResourceText81750() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81750), resourceCulture);

        internal static string ResourceText81768() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81768), resourceCulture);

        internal static string ResourceText81786() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81786), resourceCulture);

        /// <summary>
        /// The key is built by a call rather than written as a literal, so a search for the
        /// resource name will not find this accessor; search for the constant 81804 instead.
        /// </summary>
        internal static string ResourceText81804() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81804), resourceCulture);

        internal static string ResourceText81822() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81822), resourceCulture);

        internal static string ResourceText81840() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81840), resourceCulture);

        internal static string ResourceText81858() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81858), resourceCulture);

        /// <summary>
        /// ResourceText81876 follows the same two-step pattern: map 81876 to a name, then look up
        /// that name for the current resourceCulture.
        /// </summary>
        internal static string ResourceText81876() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81876), resourceCulture);

        internal static string ResourceText81894() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81894), resourceCulture);

        internal static string ResourceText81912() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81912), resourceCulture);

        internal static string ResourceText81930() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81930), resourceCulture);

        internal static string ResourceText81948() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81948), resourceCulture);

        /// <summary>
        /// Unlike most of its neighbours, this constant (81962) is 14 above the previous one,
        /// 81948, but the accessor works the same way, because the method uses only its own
        /// constant.
        /// </summary>
        internal static string ResourceText81962() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81962), resourceCulture);

        internal static string ResourceText81982() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81982), resourceCulture);

        internal static string ResourceText82002() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82002), resourceCulture);

        internal static string ResourceText82022() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82022), resourceCulture);

        internal static string ResourceText82042() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82042), resourceCulture);

        /// <summary>
        /// Because both steps run on every call, a caller that needs ResourceText82062 repeatedly
        /// inside a loop pays for the mapping and the lookup each time, unless it stores the result
        /// itself.
        /// </summary>
        internal static string ResourceText82062() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82062), resourceCulture);

        internal static string ResourceText82080() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82080), resourceCulture);

        internal static string ResourceText82098() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82098), resourceCulture);

        internal static string ResourceText82116() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82116), resourceCulture);

        internal static string ResourceText82134() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82134), resourceCulture);

        internal static string ResourceText82152() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82152), resourceCulture);

        internal static string ResourceText82170() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82170), resourceCulture);

        /// <summary>
        /// GetString receives the culture that resourceCulture holds at the moment of the call, so
        /// two calls made under different settings can return different text for 82188.
        /// </summary>
        internal static string ResourceText82188() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82188), resourceCulture);

        internal static string ResourceText82206() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82206), resourceCulture);

        internal static string ResourceText82224() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82224), resourceCulture);

        internal static string ResourceText82242() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82242), resourceCulture);

        internal static string ResourceText82260() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82260), resourceCulture);

        internal static string ResourceText82278() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82278), resourceCulture);

        internal static string ResourceText82296() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82296), resourceCulture);

        internal static string ResourceText82314() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82314), resourceCulture);

        /// <summary>
        /// As in every accessor here, any exception thrown by pguGGhwjAMg or by GetString
        /// propagates to the caller, because none of these methods catches it.
        /// </summary>
        internal static string ResourceText82332() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82332), resourceCulture);

        internal static string ResourceText82350() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82350), resourceCulture);

        internal static string ResourceText82368() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82368), resourceCulture);

        internal static string ResourceText82386() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82386), resourceCulture);

        internal static string ResourceText82404() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82404), resourceCulture);

        internal static string ResourceText82422() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82422), resourceCulture);

        internal static string ResourceText82440() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82440), resourceCulture);

        internal static string ResourceText82458() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82458), resourceCulture);

        internal static string ResourceText82476() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82476), resourceCulture);

        internal static string ResourceText82494() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82494), resourceCulture);

        internal static string ResourceText82512() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82512), resourceCulture);

        internal static string ResourceText82530() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82530), resourceCulture);

        /// <summary>
        /// ResourceText82548 takes no parameters, so the resource it returns can be changed only by
        /// the culture setting or by the resource data, never by the call site.
        /// </summary>
        internal static string ResourceText82548() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82548), resourceCulture);

        internal static string ResourceText82566() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82566), resourceCulture);

        internal static string ResourceText82584() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82584), resourceCulture);

        internal static string ResourceText82602() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82602), resourceCulture);

        internal static string ResourceText82620() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82620), resourceCulture);

        internal static string ResourceText82638() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82638), resourceCulture);

        internal static string ResourceText82656() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82656), resourceCulture);

        internal static string ResourceText82674() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82674), resourceCulture);

        internal static string ResourceText82692() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82692), resourceCulture);

        internal static string ResourceText82710() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82710), resourceCulture);

        internal static string ResourceText82728() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82728), resourceCulture);

        /// <summary>
        /// The accessor for 82746 is static and expression-bodied like the rest, so it can be
        /// called without any instance of the class.
        /// </summary>
        internal static string ResourceText82746() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82746), resourceCulture);

        internal static string ResourceText82764() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82764), resourceCulture);

        internal static string ResourceText82782() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82782), resourceCulture);

        internal static string ResourceText82800() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82800), resourceCulture);

        internal static string ResourceText82818() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82818), resourceCulture);

        internal static string ResourceText82836() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82836), resourceCulture);

        internal static string ResourceText82854() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82854), resourceCulture);

        /// <summary>
        /// This is the last accessor in the set; a further entry would repeat the pattern, with a
        /// new method whose name suffix and argument are the same number.
        /// </summary>
        internal static string ResourceText82872() => 
            ResourceManager.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82872), resourceCulture);
    }
}
