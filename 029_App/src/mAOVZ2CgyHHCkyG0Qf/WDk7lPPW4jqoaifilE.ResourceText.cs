namespace mAOVZ2CgyHHCkyG0Qf
{
    using tMfP9lVMbMcK5iRHQR;

    internal partial class WDk7lPPW4jqoaifilE
    {
        /// <summary>
        /// Each accessor passes the number in its own name to pguGGhwjAMg and uses the result as
        /// the lookup key, so the suffix and the argument must always match. If an argument is
        /// edited without renaming the method, callers silently get a different text.
        /// </summary>
        internal static string ResourceText81562() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81562), cCwGGsi2sok);

        /// <summary>
        /// The arguments rise strictly through the class, most often in steps of 18 or 20. Keep new
        /// entries in that order so that duplicate or skipped numbers stand out when scanning.
        /// </summary>
        internal static string ResourceText81580() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81580), cCwGGsi2sok);

        internal static string ResourceText81600() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81600), cCwGGsi2sok);

        internal static string ResourceText81618() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81618), cCwGGsi2sok);

        internal static string ResourceText81638() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81638), cCwGGsi2sok);

        internal static string ResourceText81656() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81656), cCwGGsi2sok);

        internal static string ResourceText81676() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81676), cCwGGsi2sok);

        internal static string ResourceText81694() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81694), cCwGGsi2sok);

        internal static string ResourceText81714() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81714), cCwGGsi2sok);

        internal static string ResourceText81732() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81732), cCwGGsi2sok);

        internal static string ResourceText81750() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81750), cCwGGsi2sok);

        internal static string ResourceText81768() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81768), cCwGGsi2sok);

        internal static string ResourceText81786() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81786), cCwGGsi2sok);

        internal static string ResourceText81804() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81804), cCwGGsi2sok);

        internal static string ResourceText81822() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81822), cCwGGsi2sok);

        internal static string ResourceText81840() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81840), cCwGGsi2sok);

        internal static string ResourceText81858() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81858), cCwGGsi2sok);

        internal static string ResourceText81876() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81876), cCwGGsi2sok);

        internal static string ResourceText81894() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81894), cCwGGsi2sok);

        internal static string ResourceText81912() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81912), cCwGGsi2sok);

        internal static string ResourceText81930() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81930), cCwGGsi2sok);

        internal static string ResourceText81948() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81948), cCwGGsi2sok);

        /// <summary>
        /// The step from 81948 to 81962 is 14, not the usual 18 or 20. The spacing is not a rule
        /// the code relies on, so only the exact number matters.
        /// </summary>
        internal static string ResourceText81962() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81962), cCwGGsi2sok);

        internal static string ResourceText81982() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(81982), cCwGGsi2sok);

        /// <summary>
        /// From here the step is 20 for a few entries and then returns to 18. Copy the number
        /// exactly when adding or moving an accessor rather than working it out from its
        /// neighbours.
        /// </summary>
        internal static string ResourceText82002() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82002), cCwGGsi2sok);

        internal static string ResourceText82022() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82022), cCwGGsi2sok);

        internal static string ResourceText82042() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82042), cCwGGsi2sok);

        internal static string ResourceText82062() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82062), cCwGGsi2sok);

        internal static string ResourceText82080() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82080), cCwGGsi2sok);

        internal static string ResourceText82098() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82098), cCwGGsi2sok);

        internal static string ResourceText82116() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82116), cCwGGsi2sok);

        internal static string ResourceText82134() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82134), cCwGGsi2sok);

        internal static string ResourceText82152() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82152), cCwGGsi2sok);

        internal static string ResourceText82170() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82170), cCwGGsi2sok);

        internal static string ResourceText82188() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82188), cCwGGsi2sok);

        internal static string ResourceText82206() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82206), cCwGGsi2sok);

        internal static string ResourceText82224() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82224), cCwGGsi2sok);

        internal static string ResourceText82242() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82242), cCwGGsi2sok);

        internal static string ResourceText82260() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82260), cCwGGsi2sok);

        internal static string ResourceText82278() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82278), cCwGGsi2sok);

        internal static string ResourceText82296() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82296), cCwGGsi2sok);

        internal static string ResourceText82314() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82314), cCwGGsi2sok);

        internal static string ResourceText82332() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82332), cCwGGsi2sok);

        internal static string ResourceText82350() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82350), cCwGGsi2sok);

        internal static string ResourceText82368() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82368), cCwGGsi2sok);

        internal static string ResourceText82386() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82386), cCwGGsi2sok);

        internal static string ResourceText82404() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82404), cCwGGsi2sok);

        internal static string ResourceText82422() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82422), cCwGGsi2sok);

        internal static string ResourceText82440() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82440), cCwGGsi2sok);

        internal static string ResourceText82458() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82458), cCwGGsi2sok);

        internal static string ResourceText82476() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82476), cCwGGsi2sok);

        internal static string ResourceText82494() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82494), cCwGGsi2sok);

        internal static string ResourceText82512() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82512), cCwGGsi2sok);

        internal static string ResourceText82530() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82530), cCwGGsi2sok);

        internal static string ResourceText82548() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82548), cCwGGsi2sok);

        internal static string ResourceText82566() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82566), cCwGGsi2sok);

        internal static string ResourceText82584() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82584), cCwGGsi2sok);

        internal static string ResourceText82602() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82602), cCwGGsi2sok);

        internal static string ResourceText82620() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82620), cCwGGsi2sok);

        internal static string ResourceText82638() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82638), cCwGGsi2sok);

        internal static string ResourceText82656() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82656), cCwGGsi2sok);

        internal static string ResourceText82674() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82674), cCwGGsi2sok);

        internal static string ResourceText82692() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82692), cCwGGsi2sok);

        internal static string ResourceText82710() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82710), cCwGGsi2sok);

        internal static string ResourceText82728() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82728), cCwGGsi2sok);

        internal static string ResourceText82746() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82746), cCwGGsi2sok);

        internal static string ResourceText82764() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82764), cCwGGsi2sok);

        internal static string ResourceText82782() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82782), cCwGGsi2sok);

        internal static string ResourceText82800() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82800), cCwGGsi2sok);

        internal static string ResourceText82818() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82818), cCwGGsi2sok);

        internal static string ResourceText82836() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82836), cCwGGsi2sok);

        internal static string ResourceText82854() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82854), cCwGGsi2sok);

        /// <summary>
        /// This is the highest number in this part of the partial class. Other parts of
        /// WDk7lPPW4jqoaifilE may define further accessors, so check them before reusing a number
        /// above this one.
        /// </summary>
        internal static string ResourceText82872() => 
            yoE0V5ybQae.GetString(Ecv27HrBXE3fHTF36L.pguGGhwjAMg(82872), cCwGGsi2sok);
    }
}
