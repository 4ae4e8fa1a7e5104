/*
 * Looks up 68 strings from the embedded resource table named App.Resources.ResourceStrings, each
 * through its own static method with a fixed key. Every method goes through the ResourceManager
 * property, which creates one ResourceManager on first use and keeps it in a static field for all
 * later calls. The Culture property only stores a CultureInfo in a second static field. Each
 * lookup passes that field to GetString when it runs, so setting Culture changes the language of
 * every later lookup. No instance state is used, and the whole class works through these two
 * static fields.
 */
namespace App.Resources
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class ResourceStrings
    {
        /// <summary>
        /// Shared manager. It stays null until the ResourceManager getter first runs, and every
        /// lookup method reuses it after that.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceManager;

        /// <summary>
        /// Culture passed to every GetString call. While it stays null, ResourceManager picks
        /// strings for the calling thread's CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// The constructor is empty and no member reads instance state, so creating an instance
        /// adds nothing; callers use the static members directly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal ResourceStrings()
        {
        }

        /// <summary>
        /// Exposes the shared manager so a caller can look up keys that have no method here, or
        /// pass a culture other than the one held in Culture.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            // NoInlining keeps the JIT from merging this getter into its callers, so it always
            // runs as a separate method call.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The manager is created only on the first read; later reads skip straight to the
                // return and get the same instance.
                if ((resourceManager == null))
                {
                    // The base name must match the embedded resource name in this class's own
                    // assembly. The constructor does not check that resources exist; a wrong name
                    // shows up later, when a GetString call throws
                    // MissingManifestResourceException.
                    resourceManager = new global::System.Resources.ResourceManager("App.Resources.ResourceStrings", typeof(ResourceStrings).Assembly);
                }
                return resourceManager;
            }
        }

        /// <summary>
        /// The value is kept in a static field, so setting it affects lookups made from every
        /// thread in the process, not only the current one.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Returns null until something assigns a culture, which means lookups follow
                // CurrentUICulture.
                return resourceCulture;
            }
            // No check is made on the value; any CultureInfo, including null, is stored as given.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Assigning null puts lookups back on the calling thread's CurrentUICulture.
                resourceCulture = value;
            }
        }

        /// <summary>
        /// Returns the string stored under this key for resourceCulture. When an entry is missing,
        /// the lookup falls back from the specific culture to its parent and then to the neutral
        /// resources. If no level holds the key, the result is null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString01()
        {
            // The key is compared case-sensitively, because IgnoreCase is left at its default of
            // false. The key must therefore match the resource entry name exactly.
            return ResourceManager.GetString("FrKr0P4MWZl", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString02()
        {
            // Every method below differs from the one above only in its key. The number in a
            // method name does not appear in its key, so callers reach an entry through its method
            // rather than by spelling the key.
            return ResourceManager.GetString("LnMr0nR31Ny", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString03()
        {
            // Worked example: with Culture set to fr-CA, this key is tried first in the fr-CA
            // satellite assembly, then in fr, then in the neutral resources of the main assembly.
            // The first level that holds the key supplies the value.
            return ResourceManager.GetString("t2jr0SISvWC", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString04()
        {
            // If the entry under this key holds a non-string object, GetString throws
            // InvalidOperationException instead of returning it.
            return ResourceManager.GetString("HWKr0jLXFGx", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString05()
        {
            // ResourceManager caches the resource set it loads for each culture. Only the first
            // lookup in a culture reads the resources, and later calls like this one reuse the
            // cached set.
            return ResourceManager.GetString("tWVr0vOyuX2", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString06()
        {
            return ResourceManager.GetString("Sqer00joBWW", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString07()
        {
            return ResourceManager.GetString("IRCr0E69mdS", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString08()
        {
            return ResourceManager.GetString("vLnr0A0TkWx", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString09()
        {
            // No arguments are formatted into the result; the string is returned as stored, and
            // any formatting is left to the caller.
            return ResourceManager.GetString("GA4r0M1ecr3", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString10()
        {
            return ResourceManager.GetString("qMbr0RaMMUn", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString11()
        {
            return ResourceManager.GetString("NySr0fxjLHL", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString12()
        {
            return ResourceManager.GetString("S69r0yZthto", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString13()
        {
            return ResourceManager.GetString("rH7r0h0tTHj", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString14()
        {
            // Renaming this method leaves the lookup unchanged. Editing the key string breaks the
            // link to the resource entry, and the call then returns null.
            return ResourceManager.GetString("xQcr0DJS44U", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString15()
        {
            return ResourceManager.GetString("Nysr0eRv90Z", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString16()
        {
            return ResourceManager.GetString("RSSr0IjZBW5", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString17()
        {
            return ResourceManager.GetString("VtLr0qZDRw8", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString18()
        {
            return ResourceManager.GetString("XKBr0HeBRrA", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString19()
        {
            return ResourceManager.GetString("CN0r0JVyBIZ", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString20()
        {
            // When Culture is null, the lookup uses the calling thread's CurrentUICulture. For
            // example, a thread set to de-AT and one set to en-US can get different text from this
            // same call.
            return ResourceManager.GetString("wqIr0gKJ8ci", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString21()
        {
            return ResourceManager.GetString("sxsr0a2tg3w", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString22()
        {
            return ResourceManager.GetString("hp7r03llsGT", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString23()
        {
            return ResourceManager.GetString("OWkr0VVkjSo", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString24()
        {
            return ResourceManager.GetString("kKYr0wtLvPK", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString25()
        {
            return ResourceManager.GetString("Mejr0CpGcFY", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString26()
        {
            // The first call to any of these methods, this one included, creates the shared
            // manager through the ResourceManager getter.
            return ResourceManager.GetString("RNjr0z54BhI", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString27()
        {
            return ResourceManager.GetString("CWPrWruxNW2", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString28()
        {
            return ResourceManager.GetString("IyvrWBiOksG", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString29()
        {
            return ResourceManager.GetString("xfvrWXsXmMs", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString30()
        {
            return ResourceManager.GetString("E3crWluerXC", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString31()
        {
            return ResourceManager.GetString("VPjrWGQSJeh", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString32()
        {
            // If no neutral resource set exists under the base name, this call throws
            // MissingManifestResourceException instead of returning null.
            return ResourceManager.GetString("MvGrWP5nbfI", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString33()
        {
            return ResourceManager.GetString("wLKrWnMeZda", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString34()
        {
            return ResourceManager.GetString("sxdrWSJtsao", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString35()
        {
            return ResourceManager.GetString("Ss8rWjkUlpM", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString36()
        {
            return ResourceManager.GetString("hEArWvoKxpB", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString37()
        {
            return ResourceManager.GetString("lDGrW0nL59N", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString38()
        {
            return ResourceManager.GetString("BvKrWER74Y0", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString39()
        {
            return ResourceManager.GetString("oYVrWAEc9vv", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString40()
        {
            // Each method makes exactly one GetString call and keeps no local state, so the order
            // in which these methods are called does not change their results.
            return ResourceManager.GetString("bNNrWMU5xnm", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString41()
        {
            return ResourceManager.GetString("WA1rWRtZUI7", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString42()
        {
            return ResourceManager.GetString("wgOrWfr4KN6", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString43()
        {
            return ResourceManager.GetString("t8xrWy7bTOm", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString44()
        {
            return ResourceManager.GetString("FPmrWhw7Wy8", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString45()
        {
            return ResourceManager.GetString("G3qrWDGgilE", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString46()
        {
            return ResourceManager.GetString("DOkrWeNRXph", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString47()
        {
            return ResourceManager.GetString("EHorWImYTSL", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString48()
        {
            // Setting Culture to CultureInfo.InvariantCulture skips the satellite assemblies and
            // reads this key straight from the neutral resources.
            return ResourceManager.GetString("L1DrWqbxZgV", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString49()
        {
            return ResourceManager.GetString("XdLrWHPwd81", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString50()
        {
            return ResourceManager.GetString("CaerWJA6qvD", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString51()
        {
            return ResourceManager.GetString("tu5rWgDijOC", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString52()
        {
            return ResourceManager.GetString("N63rWafeDGL", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString53()
        {
            return ResourceManager.GetString("YOurW3mutOJ", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString54()
        {
            return ResourceManager.GetString("ndcrWVIWxG5", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString55()
        {
            return ResourceManager.GetString("R7HrWwyEdB6", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString56()
        {
            // These methods take no parameters. To use a different culture for a single lookup,
            // call ResourceManager.GetString with the key and that culture directly, which leaves
            // the shared Culture untouched.
            return ResourceManager.GetString("U0rrWCVuaJy", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString57()
        {
            return ResourceManager.GetString("lwkrWzxcq3m", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString58()
        {
            return ResourceManager.GetString("sjCrErwYgDN", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString59()
        {
            return ResourceManager.GetString("kNtrEB4tyTq", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString60()
        {
            // If resourceCulture names a culture that has no satellite assembly, the lookup does
            // not fail. It falls back along the parent chain to the neutral resources, exactly as
            // it does for a missing entry.
            return ResourceManager.GetString("WMfrEXyQMow", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString61()
        {
            return ResourceManager.GetString("mMhrElrxmUW", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString62()
        {
            return ResourceManager.GetString("POtrEGjmqa9", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString63()
        {
            // A new entry follows the same pattern: one static method whose key matches the entry
            // name exactly, read through the shared manager with resourceCulture.
            return ResourceManager.GetString("Ue9rEPwD9qm", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString64()
        {
            return ResourceManager.GetString("wuVrEnkQxdC", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString65()
        {
            return ResourceManager.GetString("kStrESND0gm", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString66()
        {
            return ResourceManager.GetString("fAhrEjAOj39", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString67()
        {
            return ResourceManager.GetString("t7grEv1pTKC", resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString68()
        {
            // Like the others, this lookup returns null when no culture level holds its key, so a
            // caller must check the result before using it.
            return ResourceManager.GetString("VAdrE0L2FMh", resourceCulture);
        }
    }
}
