/*
 * Provides read-only static string properties that each fetch one localized text. Each getter
 * passes its own fixed integer to ResourceKeys.BlobTable.GetKey and hands the result, with
 * resourceCulture, to ResourceManager.GetString. Nothing is stored between reads: every access
 * repeats both the key lookup and the GetString call, so the returned text follows whatever
 * resourceCulture and the resource data hold at that moment. The properties share ResourceManager,
 * resourceCulture and BlobTable but do not read one another, so no property has to be read before
 * another and they can be used in any order.
 */
namespace App.Resources
{
    internal partial class LocalizedStrings
    {
        /// <summary>
        /// Passes 65274 to GetKey. The string GetKey returns, not the property name, is what
        /// GetString looks up. Renaming ResourceText01 therefore leaves its text unchanged, while
        /// editing the number changes which entry is read.
        /// </summary>
        internal static string ResourceText01
        {
            // GetKey is evaluated as an argument before GetString runs. Any exception it raises
            // for this number therefore comes out of the property getter itself, and no text is
            // returned.
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(65274), resourceCulture); }
        }

        internal static string ResourceText02
        {
            // resourceCulture is read again on every access. Changing it between two reads of the
            // same property can yield text in a different culture, because no earlier result is
            // kept here.
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(33904), resourceCulture); }
        }

        /// <summary>
        /// The digits in names such as ResourceText032 play no part in the lookup. Only the
        /// argument 33916 picks the entry, so property names and numbers do not have to track each
        /// other.
        /// </summary>
        internal static string ResourceText032
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(33916), resourceCulture); }
        }

        internal static string ResourceText04
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(33930), resourceCulture); }
        }

        internal static string ResourceText05
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(33944), resourceCulture); }
        }

        internal static string ResourceText06
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(33956), resourceCulture); }
        }

        internal static string ResourceText07
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(33996), resourceCulture); }
        }

        internal static string ResourceText082
        {
            // GetString's result is returned as is, with no null check, default text or
            // formatting. Callers that display or concatenate it must cope with whatever GetString
            // yields for a name it cannot find.
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(34010), resourceCulture); }
        }

        internal static string ResourceText092
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(34052), resourceCulture); }
        }

        internal static string ResourceText102
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(34108), resourceCulture); }
        }

        internal static string ResourceText112
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(34262), resourceCulture); }
        }

        internal static string ResourceText122
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(34346), resourceCulture); }
        }

        internal static string ResourceText13
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(34360), resourceCulture); }
        }

        internal static string ResourceText14
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(34374), resourceCulture); }
        }

        internal static string ResourceText15
        {
            // ResourceText15 through ResourceText182 pass 65282, 65290, 65310 and 65330, which
            // stand apart from the 33904 to 36118 run used by the surrounding getters. Declaration
            // order has no link to the numbers, so moving or reordering properties changes
            // nothing.
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(65282), resourceCulture); }
        }

        internal static string ResourceText16
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(65290), resourceCulture); }
        }

        internal static string ResourceText17
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(65310), resourceCulture); }
        }

        internal static string ResourceText182
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(65330), resourceCulture); }
        }

        internal static string ResourceText19
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(34388), resourceCulture); }
        }

        internal static string ResourceText202
        {
            // From here the arguments rise by 20 per property: 34748, 34768, 34788, 34808, 34828,
            // 34848, 34868 and 34888, then 34910. No getter relies on this spacing, because each
            // number is used only in its own call.
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(34748), resourceCulture); }
        }

        internal static string ResourceText212
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(34768), resourceCulture); }
        }

        internal static string ResourceText22
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(34788), resourceCulture); }
        }

        internal static string ResourceText232
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(34808), resourceCulture); }
        }

        internal static string ResourceText242
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(34828), resourceCulture); }
        }

        internal static string ResourceText252
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(34848), resourceCulture); }
        }

        internal static string ResourceText262
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(34868), resourceCulture); }
        }

        internal static string ResourceText27
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(34888), resourceCulture); }
        }

        internal static string ResourceText28
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(34910), resourceCulture); }
        }

        internal static string ResourceText29
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(34930), resourceCulture); }
        }

        internal static string ResourceText30
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(34950), resourceCulture); }
        }

        internal static string ResourceText312
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(34970), resourceCulture); }
        }

        internal static string ResourceText32
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(34992), resourceCulture); }
        }

        internal static string ResourceText332
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35012), resourceCulture); }
        }

        internal static string ResourceText34
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35032), resourceCulture); }
        }

        internal static string ResourceText352
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35052), resourceCulture); }
        }

        internal static string ResourceText36
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35072), resourceCulture); }
        }

        internal static string ResourceText372
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35092), resourceCulture); }
        }

        internal static string ResourceText382
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35112), resourceCulture); }
        }

        internal static string ResourceText39
        {
            // 35146 is followed by 35162, a step of 16. The next getters mostly step by 18 (35180,
            // 35198, 35216 up to 35288), then 35308. Inserting a property here needs only a number
            // of its own, not one that fits the pattern.
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35146), resourceCulture); }
        }

        internal static string ResourceText40
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35162), resourceCulture); }
        }

        internal static string ResourceText412
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35180), resourceCulture); }
        }

        internal static string ResourceText42
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35198), resourceCulture); }
        }

        internal static string ResourceText43
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35216), resourceCulture); }
        }

        internal static string ResourceText442
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35234), resourceCulture); }
        }

        internal static string ResourceText45
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35252), resourceCulture); }
        }

        internal static string ResourceText46
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35270), resourceCulture); }
        }

        internal static string ResourceText472
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35288), resourceCulture); }
        }

        internal static string ResourceText48
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35308), resourceCulture); }
        }

        internal static string ResourceText49
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35410), resourceCulture); }
        }

        internal static string ResourceText502
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35428), resourceCulture); }
        }

        internal static string ResourceText51
        {
            // Reading this property twice calls GetKey twice with 35446 and GetString twice with
            // the result. Code that reads it in a loop pays for both lookups on every pass.
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35446), resourceCulture); }
        }

        internal static string ResourceText52
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35462), resourceCulture); }
        }

        internal static string ResourceText532
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35482), resourceCulture); }
        }

        internal static string ResourceText54
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35500), resourceCulture); }
        }

        internal static string ResourceText55
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35518), resourceCulture); }
        }

        internal static string ResourceText562
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35536), resourceCulture); }
        }

        internal static string ResourceText572
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35554), resourceCulture); }
        }

        internal static string ResourceText58
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35572), resourceCulture); }
        }

        internal static string ResourceText592
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35590), resourceCulture); }
        }

        internal static string ResourceText602
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35610), resourceCulture); }
        }

        /// <summary>
        /// Each getter makes its own separate GetString call. Reading several properties to build
        /// one message performs one lookup per property, and they can see different cultures if
        /// resourceCulture changes partway through.
        /// </summary>
        internal static string ResourceText61
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35630), resourceCulture); }
        }

        internal static string ResourceText622
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35650), resourceCulture); }
        }

        internal static string ResourceText632
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35672), resourceCulture); }
        }

        internal static string ResourceText64
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35694), resourceCulture); }
        }

        internal static string ResourceText65
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35714), resourceCulture); }
        }

        internal static string ResourceText66
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35734), resourceCulture); }
        }

        internal static string ResourceText672
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35754), resourceCulture); }
        }

        internal static string ResourceText68
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35774), resourceCulture); }
        }

        internal static string ResourceText692
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(35794), resourceCulture); }
        }

        internal static string ResourceText70
        {
            // 36008 follows 35794, a jump of 214. From this property on, each argument is 22 more
            // than the previous one: 36030, 36052, 36074, 36096 and finally 36118.
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(36008), resourceCulture); }
        }

        internal static string ResourceText71
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(36030), resourceCulture); }
        }

        internal static string ResourceText72
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(36052), resourceCulture); }
        }

        internal static string ResourceText732
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(36074), resourceCulture); }
        }

        internal static string ResourceText74
        {
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(36096), resourceCulture); }
        }

        internal static string ResourceText75
        {
            // Ends the group with the largest argument in the 33904 to 36118 run. Like every other
            // getter, it depends only on its own number, ResourceManager and resourceCulture.
            get { return ResourceManager.GetString(ResourceKeys.BlobTable.GetKey(36118), resourceCulture); }
        }
    }
}
