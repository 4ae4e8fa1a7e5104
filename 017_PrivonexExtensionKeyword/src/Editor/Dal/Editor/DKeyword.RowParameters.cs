/*
 * Binds keyword records for three engines, QH360, Baidu and Velsalix, onto a DbCommand as named
 * parameters, as one part of the partial DKeyword class. Each method reads its model's stored
 * fields through the model's SqlGet methods. It passes each value to the three-argument
 * SetParameter overload, with a parameter name fetched from EncryptedStrings.Get by a fixed
 * number. The methods keep no state and return nothing, and they never set command text, so the
 * caller prepares the command beforehand and runs it afterwards. A number shared between methods
 * yields a shared name, so the fields common to all three engines get identical parameter names
 * whichever method fills the command.
 */
using System.Data.SQLite;
using System.Data.Common;
using Privonex.ExtensionKeyword.Editor.Dal.Base;
using System.Runtime.CompilerServices;
using Privonex.ExtensionKeyword.Editor.Model;
using Privonex.ExtensionKeyword.Editor.Dal.Editor.Interface;

namespace Privonex.ExtensionKeyword.Editor.Dal.Editor
{
    public partial class DKeyword : DBasic, IKeyword
    {
        #region QH360

        #region SetParameter

        /// <summary>
        /// Copies every field of a QH360 keyword into the command by parameter name. Each name
        /// comes from EncryptedStrings by a fixed number, and the same number is used for the same
        /// field in the Baidu and Velsalix methods. Renumbering one call here without the others
        /// would bind that field to a different parameter for this engine only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetParameter(DbCommand aComm,JW_QH360_Keyword aData)
        {
            // These calls resolve to the three-argument overload rather than to this two-argument
            // method, so there is no recursion. The identifiers (UUID and ID for the keyword, its
            // plan and its group) are bound first, with the same six numbers in all three methods.
            SetParameter(aComm, EncryptedStrings.Get(2476), aData.SqlGetUUID());
            SetParameter(aComm, EncryptedStrings.Get(2488), aData.SqlGetID());
            SetParameter(aComm, EncryptedStrings.Get(2532), aData.SqlGetPlanUUID());
            SetParameter(aComm, EncryptedStrings.Get(2552), aData.SqlGetPlanID());
            SetParameter(aComm, EncryptedStrings.Get(2588), aData.SqlGetGroupUUID());
            SetParameter(aComm, EncryptedStrings.Get(2610), aData.SqlGetGroupID());
            // Conflict, repeat and online status use 2628, 2662 and 2690 in every method, and
            // local status below uses 2718 in every method.
            SetParameter(aComm, EncryptedStrings.Get(2628), aData.SqlGetConflictsStatus());
            SetParameter(aComm, EncryptedStrings.Get(2662), aData.SqlGetRepeatStatus());
            SetParameter(aComm, EncryptedStrings.Get(2690), aData.SqlGetOnlineStatus());
            // This parameter name is set only for the QH360 record; the Baidu and Velsalix methods
            // never set it, so a statement shared across engines cannot rely on it being present.
            SetParameter(aComm, EncryptedStrings.Get(4282), aData.SqlGetMobileOnlineStatus());
            SetParameter(aComm, EncryptedStrings.Get(2718), aData.SqlGetLocalStatus());
            // From here most fields come in pairs: the current value followed by its Bak value,
            // each under its own number (2744 for the tag, 2754 for its Bak copy). A statement can
            // therefore read the current and the saved value separately.
            SetParameter(aComm, EncryptedStrings.Get(2744), aData.SqlGetTag());
            SetParameter(aComm, EncryptedStrings.Get(2754), aData.SqlGetTagBak());
            // The call order differs between the three methods; here pause precedes repeat, and
            // match type precedes mobile visit URL. Because each name comes from the number and
            // not from the position, reordering these calls does not change which name a value is
            // bound to.
            SetParameter(aComm, EncryptedStrings.Get(3180), aData.SqlGetPause());
            SetParameter(aComm, EncryptedStrings.Get(3194), aData.SqlGetPauseBak());
            SetParameter(aComm, EncryptedStrings.Get(3092), aData.SqlGetRepeat());
            SetParameter(aComm, EncryptedStrings.Get(3108), aData.SqlGetRepeatBak());
            SetParameter(aComm, EncryptedStrings.Get(2770), aData.SqlGetWord());
            SetParameter(aComm, EncryptedStrings.Get(2782), aData.SqlGetWordBak());
            SetParameter(aComm, EncryptedStrings.Get(2800), aData.SqlGetWordLength());
            SetParameter(aComm, EncryptedStrings.Get(2824), aData.SqlGetWordLengthBak());
            SetParameter(aComm, EncryptedStrings.Get(2854), aData.SqlGetPinYin());
            SetParameter(aComm, EncryptedStrings.Get(2870), aData.SqlGetPinYinBak());
            SetParameter(aComm, EncryptedStrings.Get(2892), aData.SqlGetPrice());
            SetParameter(aComm, EncryptedStrings.Get(2906), aData.SqlGetPriceBak());
            SetParameter(aComm, EncryptedStrings.Get(2926), aData.SqlGetVisitUrl());
            SetParameter(aComm, EncryptedStrings.Get(2946), aData.SqlGetVisitUrlBak());
            SetParameter(aComm, EncryptedStrings.Get(3042), aData.SqlGetMatchType());
            SetParameter(aComm, EncryptedStrings.Get(3064), aData.SqlGetMatchTypeBak());
            SetParameter(aComm, EncryptedStrings.Get(2972), aData.SqlGetMobileVisitUrl());
            SetParameter(aComm, EncryptedStrings.Get(3004), aData.SqlGetMobileVisitUrlBak());
            // Quality uses 4226, as in the Velsalix method, but mobile quality uses 3386, the
            // number the Baidu method uses for its mobile quality. Each of these two fields
            // therefore shares its name with a different engine.
            SetParameter(aComm, EncryptedStrings.Get(4226), aData.SqlGetQuality());
            SetParameter(aComm, EncryptedStrings.Get(3386), aData.SqlGetMobileQuality());
            // The three lowest-price values, the two rank values and the two left-price values
            // below use numbers that no other method here passes, so they exist as parameters only
            // for QH360.
            SetParameter(aComm, EncryptedStrings.Get(4322), aData.SqlGetPCLowestPrice());
            SetParameter(aComm, EncryptedStrings.Get(4352), aData.SqlGetMobileLowestPrice());
            SetParameter(aComm, EncryptedStrings.Get(4390), aData.SqlGetLeftLowestPrice());
            // Last update time is bound under 3900 in all three methods.
            SetParameter(aComm, EncryptedStrings.Get(3900), aData.SqlGetLastUpdateTime());
            SetParameter(aComm, EncryptedStrings.Get(4142), aData.SqlGetRankMobile());
            SetParameter(aComm, EncryptedStrings.Get(4166), aData.SqlGetRankPC());
            SetParameter(aComm, EncryptedStrings.Get(4424), aData.SqlGetPCLeftThreePrice());
            SetParameter(aComm, EncryptedStrings.Get(4460), aData.SqlGetPCLeftPrice());
            // Rank time, rank region, tab and tabs use the same numbers as in the Velsalix method,
            // so those parameter names match across the two engines.
            SetParameter(aComm, EncryptedStrings.Get(4182), aData.SqlGetRankTime());
            SetParameter(aComm, EncryptedStrings.Get(4202), aData.SqlGetRankRegion());
            SetParameter(aComm, EncryptedStrings.Get(4272), aData.SqlGetTab());
            // Tabs uses 3272, which the Baidu method also uses for its tabs value; unlike Baidu,
            // no TabsBak value (3284) is bound for QH360.
            SetParameter(aComm, EncryptedStrings.Get(3272), aData.SqlGetTabs());
        }
        #endregion

        #endregion

        #region Baidu

        #region SetParameter

        /// <summary>
        /// Copies every field of a Baidu keyword into the command, with the largest set of the
        /// three: besides the common fields it binds match preference, tabs and mini-program URL
        /// with their Bak copies, the RepeatAll count, and separate PC and mobile quality details.
        /// NoInlining stops the JIT from inlining the method, so it stays its own frame in stack
        /// traces, as do the other two methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetBaiduParameter(DbCommand aComm, JW_Baidu_Keyword aData)
        {
            // Identifier and status numbers match the other methods, but this method binds no
            // mobile online status, no tab (4272) value and no rank values.
            SetParameter(aComm, EncryptedStrings.Get(2476), aData.SqlGetUUID());
            SetParameter(aComm, EncryptedStrings.Get(2488), aData.SqlGetID());
            SetParameter(aComm, EncryptedStrings.Get(2532), aData.SqlGetPlanUUID());
            SetParameter(aComm, EncryptedStrings.Get(2552), aData.SqlGetPlanID());
            SetParameter(aComm, EncryptedStrings.Get(2588), aData.SqlGetGroupUUID());
            SetParameter(aComm, EncryptedStrings.Get(2610), aData.SqlGetGroupID());
            SetParameter(aComm, EncryptedStrings.Get(2628), aData.SqlGetConflictsStatus());
            SetParameter(aComm, EncryptedStrings.Get(2662), aData.SqlGetRepeatStatus());
            SetParameter(aComm, EncryptedStrings.Get(2690), aData.SqlGetOnlineStatus());
            SetParameter(aComm, EncryptedStrings.Get(2718), aData.SqlGetLocalStatus());
            SetParameter(aComm, EncryptedStrings.Get(2744), aData.SqlGetTag());
            SetParameter(aComm, EncryptedStrings.Get(2754), aData.SqlGetTagBak());
            SetParameter(aComm, EncryptedStrings.Get(2770), aData.SqlGetWord());
            SetParameter(aComm, EncryptedStrings.Get(2782), aData.SqlGetWordBak());
            SetParameter(aComm, EncryptedStrings.Get(2800), aData.SqlGetWordLength());
            SetParameter(aComm, EncryptedStrings.Get(2824), aData.SqlGetWordLengthBak());
            SetParameter(aComm, EncryptedStrings.Get(2854), aData.SqlGetPinYin());
            SetParameter(aComm, EncryptedStrings.Get(2870), aData.SqlGetPinYinBak());
            SetParameter(aComm, EncryptedStrings.Get(2892), aData.SqlGetPrice());
            SetParameter(aComm, EncryptedStrings.Get(2906), aData.SqlGetPriceBak());
            SetParameter(aComm, EncryptedStrings.Get(2926), aData.SqlGetVisitUrl());
            SetParameter(aComm, EncryptedStrings.Get(2946), aData.SqlGetVisitUrlBak());
            // Mobile visit URL is bound right after the visit URL here, before match type, with
            // the same numbers 2972 and 3004 that the QH360 method uses.
            SetParameter(aComm, EncryptedStrings.Get(2972), aData.SqlGetMobileVisitUrl());
            SetParameter(aComm, EncryptedStrings.Get(3004), aData.SqlGetMobileVisitUrlBak());
            SetParameter(aComm, EncryptedStrings.Get(3042), aData.SqlGetMatchType());
            SetParameter(aComm, EncryptedStrings.Get(3064), aData.SqlGetMatchTypeBak());
            SetParameter(aComm, EncryptedStrings.Get(3092), aData.SqlGetRepeat());
            SetParameter(aComm, EncryptedStrings.Get(3108), aData.SqlGetRepeatBak());
            // The RepeatAll count, which the model has no SqlGet method for, is read from its
            // property.
            SetParameter(aComm, EncryptedStrings.Get(3130), aData.RepeatAll);
            SetParameter(aComm, EncryptedStrings.Get(3180), aData.SqlGetPause());
            SetParameter(aComm, EncryptedStrings.Get(3194), aData.SqlGetPauseBak());
            // Match preference, its Bak copy and TabsBak (3214, 3240, 3284) appear only in this
            // method.
            SetParameter(aComm, EncryptedStrings.Get(3214), aData.SqlGetMatchPrefer());
            SetParameter(aComm, EncryptedStrings.Get(3240), aData.SqlGetMatchPreferBak());
            SetParameter(aComm, EncryptedStrings.Get(3272), aData.SqlGetTabs());
            SetParameter(aComm, EncryptedStrings.Get(3284), aData.SqlGetTabsBak());
            // PC quality, reliable, reason and scale, and the mobile block after them, are
            // separate parameters. Only mobile quality (3386) is shared, with the QH360 method. PC
            // quality uses its own number, 3302, rather than the 4226 that QH360 and Velsalix use
            // for quality.
            SetParameter(aComm, EncryptedStrings.Get(3302), aData.SqlGetPCQuality());
            SetParameter(aComm, EncryptedStrings.Get(3324), aData.SqlGetPCReliable());
            SetParameter(aComm, EncryptedStrings.Get(3348), aData.SqlGetPCReason());
            SetParameter(aComm, EncryptedStrings.Get(3368), aData.SqlGetPCScale());
            SetParameter(aComm, EncryptedStrings.Get(3386), aData.SqlGetMobileQuality());
            SetParameter(aComm, EncryptedStrings.Get(3416), aData.SqlGetMobileReliable());
            SetParameter(aComm, EncryptedStrings.Get(3448), aData.SqlGetMobileReason());
            SetParameter(aComm, EncryptedStrings.Get(3476), aData.SqlGetMobileScale());
            // The left, left-three and mobile price guides, then estimated click rate, business
            // relationship and landing page experience for PC and for mobile, all use numbers that
            // no other method passes.
            SetParameter(aComm, EncryptedStrings.Get(3502), aData.SqlGetLeftPriceGuide());
            SetParameter(aComm, EncryptedStrings.Get(3534), aData.SqlGetLeft3PriceGuide());
            SetParameter(aComm, EncryptedStrings.Get(3568), aData.SqlGetMobilePriceGuide());
            SetParameter(aComm, EncryptedStrings.Get(3604), aData.SqlGetPCEstimatedClickRate());
            SetParameter(aComm, EncryptedStrings.Get(3648), aData.SqlGetPCBusinessRelationship());
            SetParameter(aComm, EncryptedStrings.Get(3696), aData.SqlGetPCLandPageExperience());
            SetParameter(aComm, EncryptedStrings.Get(3740), aData.SqlGetMobileEstimatedClickRate());
            SetParameter(aComm, EncryptedStrings.Get(3792), aData.SqlGetMobileBusinessRelationship());
            SetParameter(aComm, EncryptedStrings.Get(3848), aData.SqlGetMobileLandPageExperience());
            SetParameter(aComm, EncryptedStrings.Get(3900), aData.SqlGetLastUpdateTime());
            // The mini-program URL pair, bound after the shared last update time, is the last
            // Baidu-only binding.
            SetParameter(aComm, EncryptedStrings.Get(3932), aData.SqlGetMiniProgramUrl());
            SetParameter(aComm, EncryptedStrings.Get(3964), aData.SqlGetMiniProgramUrlBak());
        }

        #endregion

        #endregion

        #region Velsalix

        #region SetParameter

        /// <summary>
        /// Copies every field of a Velsalix keyword into the command. It uses the same numbers as the
        /// QH360 method for the common fields, plus Velsalix-only quality reason and rank parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetVelsalixParameter(DbCommand aComm, JW_Velsalix_Keyword aData)
        {
            // Velsalix binds the same identifier, status, tag, word, length and pinyin numbers as
            // the others, but binds no mobile online status, mobile visit URL or mobile quality.
            SetParameter(aComm, EncryptedStrings.Get(2476), aData.SqlGetUUID());
            SetParameter(aComm, EncryptedStrings.Get(2488), aData.SqlGetID());
            SetParameter(aComm, EncryptedStrings.Get(2532), aData.SqlGetPlanUUID());
            SetParameter(aComm, EncryptedStrings.Get(2552), aData.SqlGetPlanID());
            SetParameter(aComm, EncryptedStrings.Get(2588), aData.SqlGetGroupUUID());
            SetParameter(aComm, EncryptedStrings.Get(2610), aData.SqlGetGroupID());
            SetParameter(aComm, EncryptedStrings.Get(2628), aData.SqlGetConflictsStatus());
            SetParameter(aComm, EncryptedStrings.Get(2662), aData.SqlGetRepeatStatus());
            SetParameter(aComm, EncryptedStrings.Get(2690), aData.SqlGetOnlineStatus());
            SetParameter(aComm, EncryptedStrings.Get(2718), aData.SqlGetLocalStatus());
            SetParameter(aComm, EncryptedStrings.Get(2744), aData.SqlGetTag());
            SetParameter(aComm, EncryptedStrings.Get(2754), aData.SqlGetTagBak());
            SetParameter(aComm, EncryptedStrings.Get(2770), aData.SqlGetWord());
            SetParameter(aComm, EncryptedStrings.Get(2782), aData.SqlGetWordBak());
            SetParameter(aComm, EncryptedStrings.Get(2800), aData.SqlGetWordLength());
            SetParameter(aComm, EncryptedStrings.Get(2824), aData.SqlGetWordLengthBak());
            SetParameter(aComm, EncryptedStrings.Get(2854), aData.SqlGetPinYin());
            SetParameter(aComm, EncryptedStrings.Get(2870), aData.SqlGetPinYinBak());
            // Repeat and its Bak copy are bound before price here, earlier than in the other two
            // methods; the name still comes from the number, so the position does not change the
            // binding.
            SetParameter(aComm, EncryptedStrings.Get(3092), aData.SqlGetRepeat());
            SetParameter(aComm, EncryptedStrings.Get(3108), aData.SqlGetRepeatBak());
            SetParameter(aComm, EncryptedStrings.Get(2892), aData.SqlGetPrice());
            SetParameter(aComm, EncryptedStrings.Get(2906), aData.SqlGetPriceBak());
            SetParameter(aComm, EncryptedStrings.Get(2926), aData.SqlGetVisitUrl());
            SetParameter(aComm, EncryptedStrings.Get(2946), aData.SqlGetVisitUrlBak());
            SetParameter(aComm, EncryptedStrings.Get(3042), aData.SqlGetMatchType());
            SetParameter(aComm, EncryptedStrings.Get(3064), aData.SqlGetMatchTypeBak());
            SetParameter(aComm, EncryptedStrings.Get(3180), aData.SqlGetPause());
            SetParameter(aComm, EncryptedStrings.Get(3194), aData.SqlGetPauseBak());
            SetParameter(aComm, EncryptedStrings.Get(4226), aData.SqlGetQuality());
            // Reason (4244) and the single rank value (4260) are Velsalix-only; QH360 instead
            // binds separate mobile and PC ranks under 4142 and 4166.
            SetParameter(aComm, EncryptedStrings.Get(4244), aData.SqlGetReason());
            SetParameter(aComm, EncryptedStrings.Get(3900), aData.SqlGetLastUpdateTime());
            SetParameter(aComm, EncryptedStrings.Get(4260), aData.SqlGetRank());
            SetParameter(aComm, EncryptedStrings.Get(4182), aData.SqlGetRankTime());
            SetParameter(aComm, EncryptedStrings.Get(4202), aData.SqlGetRankRegion());
            SetParameter(aComm, EncryptedStrings.Get(4272), aData.SqlGetTab());
            SetParameter(aComm, EncryptedStrings.Get(3272), aData.SqlGetTabs());

        }

        #endregion

        #endregion
    }
}
