/*
 * Exposes a set of parameterless static accessors, each returning one localized string. Every
 * accessor follows the same two-step path: it passes a fixed integer to
 * ResourceKeys.BlobTable.Decode, then gives the result to ResourceManager.GetString as the
 * resource name, together with resourceCulture. These methods keep no state of their own.
 * ResourceManager and resourceCulture are static members of the class that are read on every call,
 * so a change to resourceCulture affects every later call in this file. The accessors need no
 * particular call order.
 */
namespace App.Resources
{
    internal partial class LocalizedStrings
    {
        /// <summary>
        /// Returns whatever GetString finds for the decoded name under resourceCulture. A null
        /// result means the name has no entry in the chosen culture or in any of its fallback
        /// cultures, so callers must handle null rather than assume there is text.
        /// </summary>
        internal static string LocalizedString01()
        {
            // Decode runs on every call and nothing here caches its result, so a caller that reads
            // the same string in a loop pays for both the decoding and the lookup each time. When
            // resourceCulture is null, GetString uses the calling thread's current UI culture
            // instead.
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42166), resourceCulture);
        }

        /// <summary>
        /// Same pattern with the argument 42184, which is 18 above the value LocalizedString01
        /// uses. The integers rise in the order the methods appear, and no value is used twice in
        /// this file.
        /// </summary>
        internal static string LocalizedString023()
        {
            // The resource name exists here only as the output of Decode. If the entry in the
            // resource file is renamed, the name Decode returns for 42184 must still match it,
            // since there is no literal in this method to edit.
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42184), resourceCulture);
        }

        internal static string LocalizedString03()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42202), resourceCulture);
        }

        internal static string LocalizedString042()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42220), resourceCulture);
        }

        internal static string LocalizedString05()
        {
            // As an example of culture fallback, suppose resourceCulture is fr-CA. GetString looks
            // up the decoded name in fr-CA, then in fr, then in the neutral resources, and returns
            // the first match it finds.
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42238), resourceCulture);
        }

        internal static string LocalizedString062()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42256), resourceCulture);
        }

        internal static string LocalizedString07()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42274), resourceCulture);
        }

        internal static string LocalizedString08()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42292), resourceCulture);
        }

        internal static string LocalizedString093()
        {
            // This method passes 42312, which is 20 above the 42292 used just before it. The step
            // between neighbouring arguments is sometimes 18 and sometimes 20, so a new accessor's
            // argument cannot be worked out from the previous one by a fixed stride.
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42312), resourceCulture);
        }

        internal static string LocalizedString102()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42330), resourceCulture);
        }

        internal static string LocalizedString112()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42348), resourceCulture);
        }

        internal static string LocalizedString122()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42366), resourceCulture);
        }

        internal static string LocalizedString13()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42384), resourceCulture);
        }

        internal static string LocalizedString14()
        {
            // GetString throws MissingManifestResourceException when it cannot find any usable
            // resource set, not even for the neutral culture. A missing or misnamed resource file
            // therefore shows up here as an exception, not as a null return.
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42402), resourceCulture);
        }

        internal static string LocalizedString15()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42420), resourceCulture);
        }

        internal static string LocalizedString163()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42438), resourceCulture);
        }

        internal static string LocalizedString17()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42456), resourceCulture);
        }

        internal static string LocalizedString183()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42474), resourceCulture);
        }

        internal static string LocalizedString192()
        {
            // If the entry under the decoded name holds an object that is not a string, GetString
            // throws InvalidOperationException. Each accessor here works only for string-typed
            // entries.
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42492), resourceCulture);
        }

        internal static string LocalizedString202()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42510), resourceCulture);
        }

        internal static string LocalizedString213()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42528), resourceCulture);
        }

        internal static string LocalizedString223()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42546), resourceCulture);
        }

        internal static string LocalizedString23()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42564), resourceCulture);
        }

        internal static string LocalizedString243()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42582), resourceCulture);
        }

        internal static string LocalizedString252()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42600), resourceCulture);
        }

        internal static string LocalizedString262()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42618), resourceCulture);
        }

        internal static string LocalizedString27()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42636), resourceCulture);
        }

        internal static string LocalizedString28()
        {
            // The method reads nothing but the shared ResourceManager and resourceCulture and
            // writes nothing. Concurrent calls therefore share only what those members and Decode
            // share.
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42654), resourceCulture);
        }

        internal static string LocalizedString29()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42672), resourceCulture);
        }

        internal static string LocalizedString30()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42690), resourceCulture);
        }

        internal static string LocalizedString31()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42708), resourceCulture);
        }

        internal static string LocalizedString32()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42726), resourceCulture);
        }

        internal static string LocalizedString33()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42744), resourceCulture);
        }

        internal static string LocalizedString34()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42762), resourceCulture);
        }

        internal static string LocalizedString35()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42780), resourceCulture);
        }

        internal static string LocalizedString36()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42798), resourceCulture);
        }

        internal static string LocalizedString372()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42816), resourceCulture);
        }

        internal static string LocalizedString38()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42834), resourceCulture);
        }

        internal static string LocalizedString39()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42852), resourceCulture);
        }

        internal static string LocalizedString403()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42870), resourceCulture);
        }

        internal static string LocalizedString41()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42890), resourceCulture);
        }

        internal static string LocalizedString422()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42908), resourceCulture);
        }

        internal static string LocalizedString43()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42928), resourceCulture);
        }

        internal static string LocalizedString44()
        {
            // GetString matches the name case-sensitively unless the ResourceManager's IgnoreCase
            // property is true. The decoded name must then match the casing of the resource entry
            // exactly, or the call returns null.
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42946), resourceCulture);
        }

        internal static string LocalizedString452()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42966), resourceCulture);
        }

        internal static string LocalizedString46()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(42984), resourceCulture);
        }

        internal static string LocalizedString47()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43004), resourceCulture);
        }

        internal static string LocalizedString48()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43022), resourceCulture);
        }

        internal static string LocalizedString49()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43042), resourceCulture);
        }

        internal static string LocalizedString503()
        {
            // resourceCulture is read at call time, so a string obtained before the culture
            // changes stays in the old language. Callers that store the returned text must call
            // again after a switch to pick up the new culture.
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43060), resourceCulture);
        }

        internal static string LocalizedString51()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43078), resourceCulture);
        }

        internal static string LocalizedString522()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43098), resourceCulture);
        }

        internal static string LocalizedString532()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43116), resourceCulture);
        }

        internal static string LocalizedString54()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43136), resourceCulture);
        }

        internal static string LocalizedString552()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43154), resourceCulture);
        }

        internal static string LocalizedString56()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43174), resourceCulture);
        }

        internal static string LocalizedString57()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43192), resourceCulture);
        }

        internal static string LocalizedString58()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43212), resourceCulture);
        }

        internal static string LocalizedString593()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43230), resourceCulture);
        }

        internal static string LocalizedString60()
        {
            // The returned reference is a .NET string, which is immutable. Callers cannot change
            // the stored resource text through it, and later calls return the resource value again
            // regardless of what a caller did with an earlier result.
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43250), resourceCulture);
        }

        internal static string LocalizedString613()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43268), resourceCulture);
        }

        internal static string LocalizedString62()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43288), resourceCulture);
        }

        internal static string LocalizedString63()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43306), resourceCulture);
        }

        internal static string LocalizedString64()
        {
            // An empty string result means the entry exists but holds empty text. That is
            // different from the null returned when no entry is found, and callers that test only
            // for null will pass the empty text through.
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43324), resourceCulture);
        }

        internal static string LocalizedString652()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43342), resourceCulture);
        }

        internal static string LocalizedString66()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43360), resourceCulture);
        }

        internal static string LocalizedString67()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43378), resourceCulture);
        }

        internal static string LocalizedString683()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43396), resourceCulture);
        }

        internal static string LocalizedString69()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43414), resourceCulture);
        }

        internal static string LocalizedString70()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43432), resourceCulture);
        }

        internal static string LocalizedString713()
        {
            // Like every accessor in this file, this method takes no parameters and accepts no
            // culture override. Reading a string in a culture other than resourceCulture has to go
            // through ResourceManager directly.
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43450), resourceCulture);
        }

        internal static string LocalizedString722()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43468), resourceCulture);
        }

        internal static string LocalizedString73()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43486), resourceCulture);
        }

        internal static string LocalizedString74()
        {
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43504), resourceCulture);
        }

        internal static string LocalizedString752()
        {
            // The last accessor uses 43522, the largest argument in the file. Across all 75
            // methods the arguments run from 42166 to 43522, each used exactly once.
            return ResourceManager.GetString(ResourceKeys.BlobTable.Decode(43522), resourceCulture);
        }
    }
}
