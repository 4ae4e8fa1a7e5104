/*
 * Returns localized strings through parameterless accessors, each turning one fixed integer into a
 * resource key with ResourceKeys.KeyTable.GetKey and then asking ResourceLookup.GetString for that
 * key under resourceCulture. No accessor keeps a result between calls, so every call repeats both
 * lookups and reads resourceCulture as it stands at that moment. The accessors share only that
 * culture field and differ only in the integer they pass; none calls another, so they may be
 * called in any order.
 */
namespace App.Localization
{
    internal partial class ResourceStrings
    {
        /// <summary>
        /// The integer passed to GetKey, not the method name, decides which string comes back: here
        /// 14478 goes to GetKey, and the key it yields is then handed with resourceCulture to
        /// GetString, whose result is returned unchanged.
        /// </summary>
        internal static string LocalizedText01()
        {
            // The key has to be resolved before GetString runs, since it is GetString's first
            // argument; whatever GetKey returns for this integer, and any exception it raises,
            // passes straight through this method.
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(14478), resourceCulture);
        }

        /// <summary>
        /// Argument values do not follow method order: this method passes 45774, the one above
        /// passes 14478, and LocalizedText122 further down passes 14486. Each method must be
        /// matched to its own integer rather than to its position.
        /// </summary>
        internal static string LocalizedText02()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(45774), resourceCulture);
        }

        internal static string LocalizedText033()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(45784), resourceCulture);
        }

        /// <summary>
        /// From LocalizedText033 to LocalizedText115 the integers rise in steps of 8 or 10 (45784,
        /// 45792, 45800, 45810 and so on), and nothing here relies on that spacing being regular.
        /// </summary>
        internal static string LocalizedText042()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(45792), resourceCulture);
        }

        internal static string LocalizedText051()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(45800), resourceCulture);
        }

        internal static string LocalizedText063()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(45810), resourceCulture);
        }

        internal static string LocalizedText073()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(45820), resourceCulture);
        }

        internal static string LocalizedText085()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(45830), resourceCulture);
        }

        internal static string LocalizedText092()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(45840), resourceCulture);
        }

        internal static string LocalizedText103()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(45848), resourceCulture);
        }

        internal static string LocalizedText115()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(45856), resourceCulture);
        }

        /// <summary>
        /// LocalizedText122 passes 14486, which takes up the lower run of integers again after the
        /// 14478 used by LocalizedText01.
        /// </summary>
        internal static string LocalizedText122()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(14486), resourceCulture);
        }

        internal static string LocalizedText135()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(14498), resourceCulture);
        }

        internal static string LocalizedText143()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(14512), resourceCulture);
        }

        internal static string LocalizedText156()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(14526), resourceCulture);
        }

        internal static string LocalizedText166()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(14538), resourceCulture);
        }

        internal static string LocalizedText175()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(14578), resourceCulture);
        }

        internal static string LocalizedText184()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(14592), resourceCulture);
        }

        /// <summary>
        /// The name ends in 19 but the argument is 14634. Renaming an accessor leaves its string
        /// untouched, while changing the integer changes the string it returns for every caller.
        /// </summary>
        internal static string LocalizedText19()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(14634), resourceCulture);
        }

        internal static string LocalizedText202()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(14690), resourceCulture);
        }

        internal static string LocalizedText213()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(14844), resourceCulture);
        }

        internal static string LocalizedText225()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(14928), resourceCulture);
        }

        internal static string LocalizedText232()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(14942), resourceCulture);
        }

        internal static string LocalizedText24()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(14956), resourceCulture);
        }

        /// <summary>
        /// Here the argument returns to the higher range with 45864, continuing after the 45856
        /// used by LocalizedText115, so two interleaved runs of integers are spread across this
        /// class.
        /// </summary>
        internal static string LocalizedText254()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(45864), resourceCulture);
        }

        internal static string LocalizedText262()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(45872), resourceCulture);
        }

        internal static string LocalizedText276()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(45892), resourceCulture);
        }

        internal static string LocalizedText282()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(45912), resourceCulture);
        }

        /// <summary>
        /// LocalizedText29 sits between LocalizedText282 and LocalizedText306, so declaration order
        /// follows neither the name suffix nor the integer; C# binds each call by name alone, so
        /// placement has no effect on the result.
        /// </summary>
        internal static string LocalizedText29()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(14970), resourceCulture);
        }

        internal static string LocalizedText306()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15330), resourceCulture);
        }

        internal static string LocalizedText316()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15350), resourceCulture);
        }

        internal static string LocalizedText325()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15370), resourceCulture);
        }

        /// <summary>
        /// No two accessors here pass the same integer; adding an accessor with a repeated integer
        /// would return the same text under a second name.
        /// </summary>
        internal static string LocalizedText33()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15390), resourceCulture);
        }

        internal static string LocalizedText342()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15410), resourceCulture);
        }

        internal static string LocalizedText354()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15430), resourceCulture);
        }

        internal static string LocalizedText36()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15450), resourceCulture);
        }

        internal static string LocalizedText37()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15470), resourceCulture);
        }

        /// <summary>
        /// Because each call performs a fresh lookup, a caller that needs the same text many times,
        /// for example inside a loop, pays for both lookups each time. Storing the returned string
        /// avoids that, but the stored text stays in the language of the moment it was read.
        /// </summary>
        internal static string LocalizedText384()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15492), resourceCulture);
        }

        internal static string LocalizedText395()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15512), resourceCulture);
        }

        internal static string LocalizedText406()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15532), resourceCulture);
        }

        internal static string LocalizedText41()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15552), resourceCulture);
        }

        internal static string LocalizedText422()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15574), resourceCulture);
        }

        internal static string LocalizedText435()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15594), resourceCulture);
        }

        internal static string LocalizedText44()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15614), resourceCulture);
        }

        internal static string LocalizedText45()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15634), resourceCulture);
        }

        internal static string LocalizedText466()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15654), resourceCulture);
        }

        internal static string LocalizedText47()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15674), resourceCulture);
        }

        internal static string LocalizedText484()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15694), resourceCulture);
        }

        /// <summary>
        /// From 15694 to 15728 the step widens to 34, one of several uneven gaps (15890 to 15992 is
        /// another); the integers are only arguments and need not be contiguous.
        /// </summary>
        internal static string LocalizedText492()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15728), resourceCulture);
        }

        internal static string LocalizedText505()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15744), resourceCulture);
        }

        internal static string LocalizedText515()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15762), resourceCulture);
        }

        internal static string LocalizedText524()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15780), resourceCulture);
        }

        internal static string LocalizedText535()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15798), resourceCulture);
        }

        internal static string LocalizedText546()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15816), resourceCulture);
        }

        internal static string LocalizedText55()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15834), resourceCulture);
        }

        internal static string LocalizedText563()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15852), resourceCulture);
        }

        internal static string LocalizedText574()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15870), resourceCulture);
        }

        internal static string LocalizedText584()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15890), resourceCulture);
        }

        internal static string LocalizedText593()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(15992), resourceCulture);
        }

        internal static string LocalizedText604()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16010), resourceCulture);
        }

        internal static string LocalizedText613()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16028), resourceCulture);
        }

        internal static string LocalizedText624()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16044), resourceCulture);
        }

        internal static string LocalizedText636()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16064), resourceCulture);
        }

        /// <summary>
        /// If resourceCulture changes between two calls of this accessor, the calls can return text
        /// in different languages, since nothing here captures the culture.
        /// </summary>
        internal static string LocalizedText64()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16082), resourceCulture);
        }

        internal static string LocalizedText655()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16100), resourceCulture);
        }

        internal static string LocalizedText665()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16118), resourceCulture);
        }

        internal static string LocalizedText672()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16136), resourceCulture);
        }

        internal static string LocalizedText683()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16154), resourceCulture);
        }

        internal static string LocalizedText692()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16172), resourceCulture);
        }

        internal static string LocalizedText70()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16192), resourceCulture);
        }

        internal static string LocalizedText715()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16212), resourceCulture);
        }

        internal static string LocalizedText724()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16232), resourceCulture);
        }

        /// <summary>
        /// This last accessor passes 16254, the largest integer in the lower run; a new accessor
        /// can go anywhere in the class, as long as it follows the same two-step call with its own
        /// integer.
        /// </summary>
        internal static string LocalizedText732()
        {
            return ResourceLookup.GetString(ResourceKeys.KeyTable.GetKey(16254), resourceCulture);
        }
    }
}
