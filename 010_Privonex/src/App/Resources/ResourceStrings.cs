/*
 * Exposes parameterless static accessors that each return one localized string. Each accessor
 * passes a fixed integer to EncodedDataSource.ResourceKeys.IAT9GF1V37T and hands the value that
 * call returns, as the lookup name, to ResourceLoader.GetString together with the class's
 * resourceCulture field. No result is stored, so every call repeats both steps and reflects
 * whatever resourceCulture holds at that moment. The accessors share nothing but that field and
 * the two helpers.
 */
namespace App.Resources {
    internal partial class ResourceStrings {

        /// <summary>
        /// Every accessor has this shape. The integer literal equals the digits in the method's
        /// name, so StringResource5446 asks IAT9GF1V37T for entry 5446. Copying or renaming a
        /// method without changing the literal to match would make the name misstate which string
        /// it returns.
        /// </summary>
        internal static string StringResource5446() {
            // The inner call runs first, and its return value, not the number itself, is the name
            // GetString looks up. The extra parentheses around that argument have no effect.
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(5446)), resourceCulture);
        }
        
        /// <summary>
        /// The literal 5466 is 20 above the previous accessor's 5446, not 1, so the numbers are not
        /// a dense index. A new accessor must copy the exact number rather than count on from a
        /// neighbour.
        /// </summary>
        internal static string StringResource5466() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(5466)), resourceCulture);
        }
        
        /// <summary>
        /// Returns whatever GetString yields for the key built from 5484. No null check or fallback
        /// is done here, so callers receive that result unchanged.
        /// </summary>
        internal static string StringResource5484() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(5484)), resourceCulture);
        }
        
        internal static string StringResource5502() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(5502)), resourceCulture);
        }
        
        internal static string StringResource5520() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(5520)), resourceCulture);
        }
        
        /// <summary>
        /// Because resourceCulture is read on each call rather than captured once, two calls to
        /// StringResource5538 can return different text if that field changes between them.
        /// </summary>
        internal static string StringResource5538() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(5538)), resourceCulture);
        }
        
        /// <summary>
        /// 5554 is 16 above 5538, while the other steps in this lower run are 18 or 20. The gaps
        /// vary, so no arithmetic on the numbers can replace the literal.
        /// </summary>
        internal static string StringResource5554() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(5554)), resourceCulture);
        }
        
        internal static string StringResource5572() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(5572)), resourceCulture);
        }
        
        internal static string StringResource5590() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(5590)), resourceCulture);
        }
        
        /// <summary>
        /// StringResource21040 opens a second numeric range. Methods from the 5xxx and 21xxx ranges
        /// are mixed in source order (StringResource5604, for instance, follows
        /// StringResource21218), so position in the file says nothing about the numbers.
        /// </summary>
        internal static string StringResource21040() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21040)), resourceCulture);
        }
        
        /// <summary>
        /// The first upper-range step, 21040 to 21058, is 18. From 21058 up to 21218 every step is
        /// 20, giving 21058 + 20k for k from 0 to 8.
        /// </summary>
        internal static string StringResource21058() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21058)), resourceCulture);
        }
        
        internal static string StringResource21078() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21078)), resourceCulture);
        }
        
        internal static string StringResource21098() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21098)), resourceCulture);
        }
        
        internal static string StringResource21118() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21118)), resourceCulture);
        }
        
        internal static string StringResource21138() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21138)), resourceCulture);
        }
        
        internal static string StringResource21158() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21158)), resourceCulture);
        }
        
        internal static string StringResource21178() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21178)), resourceCulture);
        }
        
        internal static string StringResource21198() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21198)), resourceCulture);
        }
        
        internal static string StringResource21218() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21218)), resourceCulture);
        }
        
        /// <summary>
        /// StringResource5604 continues the lower range from 5590 after ten upper-range accessors.
        /// Look an accessor up by its number, not by its position.
        /// </summary>
        internal static string StringResource5604() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(5604)), resourceCulture);
        }
        
        internal static string StringResource21238() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21238)), resourceCulture);
        }
        
        internal static string StringResource21258() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21258)), resourceCulture);
        }
        
        internal static string StringResource21278() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21278)), resourceCulture);
        }
        
        internal static string StringResource21298() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21298)), resourceCulture);
        }
        
        /// <summary>
        /// Within the run 21238 to 21398 the step is a steady 20, so these nine accessors cover
        /// 21238 + 20k for k from 0 to 8.
        /// </summary>
        internal static string StringResource21318() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21318)), resourceCulture);
        }
        
        internal static string StringResource21338() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21338)), resourceCulture);
        }
        
        internal static string StringResource21358() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21358)), resourceCulture);
        }
        
        internal static string StringResource21378() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21378)), resourceCulture);
        }
        
        internal static string StringResource21398() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21398)), resourceCulture);
        }
        
        /// <summary>
        /// 5622 is the next lower-range entry after 5604, 18 apart, and it is followed by another
        /// run of upper-range accessors.
        /// </summary>
        internal static string StringResource5622() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(5622)), resourceCulture);
        }
        
        internal static string StringResource21418() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21418)), resourceCulture);
        }
        
        internal static string StringResource21438() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21438)), resourceCulture);
        }
        
        internal static string StringResource21458() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21458)), resourceCulture);
        }
        
        internal static string StringResource21478() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21478)), resourceCulture);
        }
        
        /// <summary>
        /// The run from 21418 to 21518 has six accessors, 20 apart, and sits between the
        /// lower-range entries 5622 and 5640.
        /// </summary>
        internal static string StringResource21498() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21498)), resourceCulture);
        }
        
        internal static string StringResource21518() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21518)), resourceCulture);
        }
        
        internal static string StringResource5640() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(5640)), resourceCulture);
        }
        
        internal static string StringResource21538() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21538)), resourceCulture);
        }
        
        internal static string StringResource21558() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21558)), resourceCulture);
        }
        
        internal static string StringResource21578() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21578)), resourceCulture);
        }
        
        internal static string StringResource21598() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21598)), resourceCulture);
        }
        
        internal static string StringResource21618() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21618)), resourceCulture);
        }
        
        internal static string StringResource21638() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21638)), resourceCulture);
        }
        
        /// <summary>
        /// In this run the step is sometimes 22 instead of 20 (21638 to 21660, 21680 to 21702,
        /// 21722 to 21744, 21744 to 21766), which is one more reason the literal must be taken
        /// exactly as written.
        /// </summary>
        internal static string StringResource21660() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21660)), resourceCulture);
        }
        
        internal static string StringResource21680() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21680)), resourceCulture);
        }
        
        internal static string StringResource21702() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21702)), resourceCulture);
        }
        
        internal static string StringResource21722() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21722)), resourceCulture);
        }
        
        internal static string StringResource21744() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21744)), resourceCulture);
        }
        
        internal static string StringResource21766() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21766)), resourceCulture);
        }
        
        internal static string StringResource21786() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21786)), resourceCulture);
        }
        
        internal static string StringResource21808() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21808)), resourceCulture);
        }
        
        internal static string StringResource21830() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21830)), resourceCulture);
        }
        
        /// <summary>
        /// 5658 is placed after 21830 and before 21850, keeping the pattern where each lower-range
        /// accessor follows a run of upper-range ones.
        /// </summary>
        internal static string StringResource5658() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(5658)), resourceCulture);
        }
        
        internal static string StringResource21850() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21850)), resourceCulture);
        }
        
        internal static string StringResource21870() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21870)), resourceCulture);
        }
        
        internal static string StringResource21890() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21890)), resourceCulture);
        }
        
        internal static string StringResource21910() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21910)), resourceCulture);
        }
        
        /// <summary>
        /// From 21850 to 22030 the step is back to a constant 20: ten accessors, 21850 + 20k for k
        /// from 0 to 9.
        /// </summary>
        internal static string StringResource21930() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21930)), resourceCulture);
        }
        
        internal static string StringResource21950() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21950)), resourceCulture);
        }
        
        internal static string StringResource21970() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21970)), resourceCulture);
        }
        
        internal static string StringResource21990() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(21990)), resourceCulture);
        }
        
        internal static string StringResource22010() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(22010)), resourceCulture);
        }
        
        internal static string StringResource22030() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(22030)), resourceCulture);
        }
        
        /// <summary>
        /// 5676 is the last lower-range accessor in this part of the class. The lower numbers shown
        /// here run from 5446 to 5676 in steps of 16 to 20.
        /// </summary>
        internal static string StringResource5676() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(5676)), resourceCulture);
        }
        
        internal static string StringResource22050() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(22050)), resourceCulture);
        }
        
        internal static string StringResource22070() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(22070)), resourceCulture);
        }
        
        internal static string StringResource22090() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(22090)), resourceCulture);
        }
        
        /// <summary>
        /// The final run follows 5676 and goes from 22050 to 22250: eleven accessors spaced 20
        /// apart.
        /// </summary>
        internal static string StringResource22110() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(22110)), resourceCulture);
        }
        
        internal static string StringResource22130() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(22130)), resourceCulture);
        }
        
        internal static string StringResource22150() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(22150)), resourceCulture);
        }
        
        internal static string StringResource22170() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(22170)), resourceCulture);
        }
        
        internal static string StringResource22190() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(22190)), resourceCulture);
        }
        
        internal static string StringResource22210() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(22210)), resourceCulture);
        }
        
        internal static string StringResource22230() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(22230)), resourceCulture);
        }
        
        /// <summary>
        /// StringResource22250 carries the highest number here. Nothing in any of these accessors
        /// catches an exception thrown by IAT9GF1V37T or GetString, so any such exception reaches
        /// the caller.
        /// </summary>
        internal static string StringResource22250() {
            return ResourceLoader.GetString((EncodedDataSource.ResourceKeys.IAT9GF1V37T(22250)), resourceCulture);
        }
    }
}
