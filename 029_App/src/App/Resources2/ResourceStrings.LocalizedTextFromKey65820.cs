#pragma warning disable 1591

// ReSharper disable RedundantNameQualifier
namespace App.Resources2 {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    internal partial class ResourceStrings {
        
        internal static string LocalizedText012() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(65820), resourceCulture);
        }

        internal static string LocalizedText02() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(65830), resourceCulture);
        }

        internal static string LocalizedText03() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(65840), resourceCulture);
        }

        internal static string LocalizedText042() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(65850), resourceCulture);
        }

        internal static string LocalizedText052() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(65860), resourceCulture);
        }

        internal static string LocalizedText062() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(34574), resourceCulture);
        }

        internal static string LocalizedText07() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(65870), resourceCulture);
        }

        internal static string LocalizedText08() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(65880), resourceCulture);
        }

        internal static string LocalizedText09() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(65888), resourceCulture);
        }

        internal static string LocalizedText10() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(65896), resourceCulture);
        }

        internal static string LocalizedText112() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(65906), resourceCulture);
        }

        internal static string LocalizedText12() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(65916), resourceCulture);
        }

        internal static string LocalizedText13() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(65926), resourceCulture);
        }

        internal static string LocalizedText14() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(65936), resourceCulture);
        }

        internal static string LocalizedText152() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(65944), resourceCulture);
        }

        internal static string LocalizedText16() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(65952), resourceCulture);
        }

        internal static string LocalizedText17() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(34582), resourceCulture);
        }

        internal static string LocalizedText18() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(34594), resourceCulture);
        }

        internal static string LocalizedText19() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(34608), resourceCulture);
        }

        internal static string LocalizedText20() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(34622), resourceCulture);
        }

        internal static string LocalizedText212() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(34634), resourceCulture);
        }

        internal static string LocalizedText22() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(34674), resourceCulture);
        }

        internal static string LocalizedText232() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(34688), resourceCulture);
        }

        internal static string LocalizedText243() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(34730), resourceCulture);
        }

        internal static string LocalizedText252() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(34786), resourceCulture);
        }

        internal static string LocalizedText26() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(34940), resourceCulture);
        }

        internal static string LocalizedText272() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35024), resourceCulture);
        }

        internal static string LocalizedText28() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35038), resourceCulture);
        }

        internal static string LocalizedText292() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35052), resourceCulture);
        }

        internal static string LocalizedText302() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(65960), resourceCulture);
        }

        internal static string LocalizedText312() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(65968), resourceCulture);
        }

        internal static string LocalizedText32() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(65988), resourceCulture);
        }

        internal static string LocalizedText332() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(66008), resourceCulture);
        }

        internal static string LocalizedText342() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35066), resourceCulture);
        }

        internal static string LocalizedText352() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35426), resourceCulture);
        }

        internal static string LocalizedText36() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35446), resourceCulture);
        }

        internal static string LocalizedText372() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35466), resourceCulture);
        }

        internal static string LocalizedText38() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35486), resourceCulture);
        }

        internal static string LocalizedText392() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35506), resourceCulture);
        }

        internal static string LocalizedText40() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35526), resourceCulture);
        }

        internal static string LocalizedText41() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35546), resourceCulture);
        }

        internal static string LocalizedText42() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35566), resourceCulture);
        }

        internal static string LocalizedText43() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35588), resourceCulture);
        }

        internal static string LocalizedText44() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35608), resourceCulture);
        }

        internal static string LocalizedText452() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35628), resourceCulture);
        }

        internal static string LocalizedText463() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35648), resourceCulture);
        }

        internal static string LocalizedText47() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35670), resourceCulture);
        }

        internal static string LocalizedText48() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35690), resourceCulture);
        }

        internal static string LocalizedText49() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35710), resourceCulture);
        }

        internal static string LocalizedText50() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35730), resourceCulture);
        }

        internal static string LocalizedText512() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35750), resourceCulture);
        }

        internal static string LocalizedText52() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35770), resourceCulture);
        }

        internal static string LocalizedText532() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35790), resourceCulture);
        }

        internal static string LocalizedText54() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35824), resourceCulture);
        }

        internal static string LocalizedText55() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35840), resourceCulture);
        }

        internal static string LocalizedText56() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35858), resourceCulture);
        }

        internal static string LocalizedText572() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35876), resourceCulture);
        }

        internal static string LocalizedText58() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35894), resourceCulture);
        }

        internal static string LocalizedText59() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35912), resourceCulture);
        }

        internal static string LocalizedText602() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35930), resourceCulture);
        }

        internal static string LocalizedText612() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35948), resourceCulture);
        }

        internal static string LocalizedText62() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35966), resourceCulture);
        }

        internal static string LocalizedText632() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(35986), resourceCulture);
        }

        internal static string LocalizedText64() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(36088), resourceCulture);
        }

        internal static string LocalizedText65() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(36106), resourceCulture);
        }

        internal static string LocalizedText66() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(36124), resourceCulture);
        }

        internal static string LocalizedText672() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(36140), resourceCulture);
        }

        internal static string LocalizedText68() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(36160), resourceCulture);
        }

        internal static string LocalizedText69() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(36178), resourceCulture);
        }

        internal static string LocalizedText702() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(36196), resourceCulture);
        }

        internal static string LocalizedText712() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(36214), resourceCulture);
        }

        internal static string LocalizedText722() {
            return ResourceLookup.GetString(ResourceKeys.KeyResolver.Decode(36232), resourceCulture);
        }
    }
}

#pragma warning restore 1591
