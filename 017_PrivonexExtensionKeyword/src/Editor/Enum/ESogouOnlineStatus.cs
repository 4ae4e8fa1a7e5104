/*
 * Status codes for another platform, laid out so the tens digit picks the object and the units
 * digit its state: account 0–4, plan 11–15, group 21–23, keyword 31–37, idea 41–45, sub-chain
 * 51–53, brand picture 61–63, super-crown idea 71–73, super-crown keyword 81–85 and crown 91–98.
 * The three local states at 9999–10001 stay clear of every block. Labels repeat across blocks, so
 * only the number identifies a status.
 */
using System;
using Pro.Common;

namespace Privonex.ExtensionKeyword.Editor.Enum
{
    /// <summary>
    /// 搜狗状态对照
    /// </summary>
    public enum ESogouOnlineStatus
    {
        /// <summary>
        /// None is 9999, not 0; the zero value is Account_UnKnow, which is what an unset field
        /// holds.
        /// </summary>
        [AttachBinderData( "-" )]
        None = 9999,

        [AttachBinderData( "登录授权过期" )]
        TokenExpire = 10000,

        [AttachBinderData( "配额不足" )]
        NotEnoughQuota = 10001,

        //==================账户状态中文对照=======================
        [AttachBinderData( "未知状态" )]
        Account_UnKnow = 0,

        [AttachBinderData( "正常生效" )]
        Account_Effect = 1,

        [AttachBinderData( "余额不足" )]
        Account_BalanceIsZero = 2,

        [AttachBinderData( "状态无效" )]
        Account_InvalidStatus = 3,

        [AttachBinderData( "账户被删除" )]
        Account_Delete = 4,

        //==================推广计划状态中文对照=======================
        [AttachBinderData( "正常" )]
        Plan_Effective = 11,

        [AttachBinderData( "暂停推广" )]
        Plan_Pause = 12,

        /// <summary>
        /// 13 is the case where the plan budget is hit while the plan is otherwise normal; 14 is
        /// the account-budget case.
        /// </summary>
        [AttachBinderData( "计划预算撞线(且状态正常)" )]
        Plan_NotEnoughPlanBudget = 13,

        [AttachBinderData( "账户预算撞线" )]
        Plan_NotEnoughAccountBudget = 14,

        [AttachBinderData( "不在投放时间段" )]
        Plan_PauseSchedule = 15,

        //==================推广组状态中文对照=======================
        [AttachBinderData( "有效" )]
        Group_Effective = 21,

        [AttachBinderData( "暂停推广" )]
        Group_Pause = 22,

        /// <summary>
        /// Group codes use 21–23, which leaves 24–29 free within the tens block.
        /// </summary>
        [AttachBinderData( "推广计划暂停" )]
        Group_PlanPause = 23,

        #region 关键词
        //==================关键词状态中文对照=======================
        [AttachBinderData( "审核未通过" )]
        Keyword_AuditNotPass = 31,

        [AttachBinderData( "暂停推广" )]
        Keyword_Pause = 32,

        [AttachBinderData( "审核中" )]
        Keyword_Auditing = 33,

        [AttachBinderData( "搜索无效" )]
        Keyword_SearchIsInvalid = 34,

        [AttachBinderData( "有效" )]
        Keyword_Effective = 35,

        /// <summary>
        /// 36 and 37 split search-invalid into computer and mobile cases, alongside the general
        /// code 34.
        /// </summary>
        [AttachBinderData( "计算机搜索无效" )]
        Keyword_ComputerSearchIsInvalid = 36,

        [AttachBinderData( "移动搜索无效" )]
        Keyword_MobileSearchIsInvalid = 37,
        #endregion

        //===============通投创意状态中文对照==========================
        [AttachBinderData( "审核未通过" )]
        Idea_AuditNotPass = 41,

        [AttachBinderData( "暂停推广" )]
        Idea_Pause = 42,

        [AttachBinderData( "审核中" )]
        Idea_Auditing = 43,

        [AttachBinderData( "有效" )]
        Idea_Effective = 44,

        /// <summary>
        /// 45 marks an idea whose mobile display URL is invalid; no other block has a matching
        /// state.
        /// </summary>
        [AttachBinderData( "移动显示URL无效" )]
        Idea_MobileShowUrlIsInvalid = 45,


        //====================子链推广状态中文对应===============================
        [AttachBinderData( "审核未通过" )]
        SubChain_AuditNotPass = 51,

        [AttachBinderData( "审核中" )]
        SubChain_Auditing = 52,

        [AttachBinderData( "正常" )]
        SubChain_Effective = 53,


        //===================品牌推广状态中文对应============================
        [AttachBinderData( "审核未通过" )]
        Pic_AuditNotPass = 61,

        [AttachBinderData( "审核中" )]
        Pic_Auditing = 62,

        [AttachBinderData( "正常" )]
        Pic_Effective = 63,


        //===================超级皇冠创意推广状态中文对应=====================
        [AttachBinderData( "审核未通过" )]
        SuperCrownIdea_AuditNotPass = 71,

        [AttachBinderData( "审核中" )]
        SuperCrownIdea_Auditing = 72,

        [AttachBinderData( "正常" )]
        SuperCrownIdea_Effective = 73,


        //======================超级皇冠通用关键词状态中文对应=================
        [AttachBinderData( "正常" )]
        SuperCrownKey_Effective = 81,

        [AttachBinderData( "暂停" )]
        SuperCrownKey_Pause = 82,

        [AttachBinderData( "审核中" )]
        SuperCrownKey_Auditing = 83,

        [AttachBinderData( "审核未通过" )]
        SuperCrownKey_AuditNotPass = 84,

        /// <summary>
        /// 85 is a super-crown keyword whose bid is below the starting price, the only price-based
        /// state here.
        /// </summary>
        [AttachBinderData( "超级皇冠出价低于起价" )]
        SuperCrownKey_PriceLower = 85,

        //==================皇冠通用关键词============================
        [AttachBinderData( "正常" )]
        CrownCommonKey_Effective = 91,

        /// <summary>
        /// Crown common keyword codes skip 92 and go 91, 93, 94.
        /// </summary>
        [AttachBinderData( "审核中" )]
        CrownCommonKey_Auditing = 93,

        [AttachBinderData( "审核未通过" )]
        CrownCommonKey_AuditNotPass = 94,

        /// <summary>
        /// Crown list entries reuse the 90s block at 95, 97 and 98, skipping 96, so this one tens
        /// digit covers two object kinds.
        /// </summary>
        [AttachBinderData( "正常" )]
        CrownList_Effective = 95,

        [AttachBinderData( "审核中" )]
        CrownList_Auditing = 97,

        [AttachBinderData( "审核未通过" )]
        CrownList_AuditNotPass = 98,
    }
}
