/*
 * Exposes localized resource strings through parameterless static accessors on the
 * LocalizedStrings partial class. Each accessor asks KeyRegistry.KeyTable.GetKey for a resource
 * key by a fixed integer, then looks that key up with the class's ResourceManager under
 * resourceCulture, so no key name appears as a literal here. Every accessor repeats that same
 * two-step pattern with a different integer, and they share no state beyond those two class
 * members.
 */
namespace App.Localization
{
    using System.Resources;

    internal partial class LocalizedStrings
    {
        /// <summary>
        /// NoInlining stops the JIT from inlining this accessor into its callers, so each call runs
        /// through its own method body; every accessor below carries the same attribute.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString01()
        {
            // GetKey runs on every call, so the key is looked up again each time rather than kept;
            // ResourceManager.GetString then returns null when no resource matches that key for
            // the culture or its fallbacks, and a null resourceCulture means the current UI
            // culture is used.
            return ResourceManager.GetString(global::KeyRegistry.KeyTable.GetKey(27610), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString022()
        {
            return ResourceManager.GetString(global::KeyRegistry.KeyTable.GetKey(27628), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString032()
        {
            return ResourceManager.GetString(global::KeyRegistry.KeyTable.GetKey(27646), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString043()
        {
            return ResourceManager.GetString(global::KeyRegistry.KeyTable.GetKey(27664), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString052()
        {
            return ResourceManager.GetString(global::KeyRegistry.KeyTable.GetKey(27682), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString062()
        {
            return ResourceManager.GetString(global::KeyRegistry.KeyTable.GetKey(27700), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString072()
        {
            return ResourceManager.GetString(global::KeyRegistry.KeyTable.GetKey(27718), resourceCulture);
        }
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString082()
        {
            return ResourceManager.GetString(global::KeyRegistry.KeyTable.GetKey(27736), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString093()
        {
            return ResourceManager.GetString(global::KeyRegistry.KeyTable.GetKey(27754), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString102()
        {
            return ResourceManager.GetString(global::KeyRegistry.KeyTable.GetKey(27772), resourceCulture);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LocalizedString11()
        {
            // This is the last accessor; a new one needs its own integer for GetKey, since two
            // accessors passing the same integer would return the same string.
            return ResourceManager.GetString(global::KeyRegistry.KeyTable.GetKey(27790), resourceCulture);
        }
    }
}
