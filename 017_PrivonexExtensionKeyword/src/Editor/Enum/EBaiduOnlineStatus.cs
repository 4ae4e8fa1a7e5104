using Pro.Common;

namespace Privonex.ExtensionKeyword.Editor.Enum
{
    /// <summary>
    /// Values 9999 to 10001 are local markers, kept above every platform code (1 to 57) so the two
    /// sets never collide. Platform codes fall into bands by level: account 1 to 11, plan 21 to 25,
    /// group 31 to 33, keyword 40 to 50 and idea 51 to 57. Numbers 5, 8, 9 and 10 have no member,
    /// so a cast from such an integer gives an unnamed value. Several members share a display
    /// label, for example 有效 on 21, 31, 41 and 51, and 40 and 57 carry the same mobile-review text.
    /// The label alone therefore cannot be mapped back to one value; the level has to be known as
    /// well.
    /// </summary>
    public enum EBaiduOnlineStatus
    {
        /// <summary>
        ///  
        /// </summary>
        [AttachBinderData("-")]
        None = 9999,

        /// <summary>
        /// 登录授权过期
        /// </summary>
        [AttachBinderData("登录授权过期")]
        TokenExpire = 10000,

        /// <summary>
        /// 配额不足
        /// </summary>
        [AttachBinderData("配额不足")]
        NotEnoughQuota = 10001,

        // 账户 - 客户状态
        // 可能的值为：
        // 
        // 1：未交开户金
        // 2：正常生效
        // 3：余额为零
        // 4：未通过审核
        // 6：审核中
        // 7：被禁用
        // 11：预算不足
        // 
        // 计划 - 计划状态
        //                物料状态
        // 可能的值为：
        // 
        // 21：有效
        // 22：处于暂停时段
        // 23：暂停推广
        // 24：推广计划预算不足
        // 25：推广账户预算不足
        // 
        // 单元 - 单元状态
        //                物料状态
        // 可能的值为：
        // 
        // 31：有效
        // 32：暂停推广
        // 33：推广计划暂停
        // 
        // 关键词/创意 -物料状态
        // 可能的值为：
        // 
        // 40：有效(移动URL审核中)
        // 41：有效
        // 42：暂停推广
        // 43：不宜推广
        // 44：搜索无效
        // 45：待激活
        // 46：审核中
        // 47：搜索量过低
        // 48：部分无效
        // 49：计算机端搜索无效
        // 50：移动端搜索无效
        // 51：有效
        // 52：暂停推广
        // 53：不宜推广
        // 54：待激活
        // 55：审核中
        // 56：部分无效
        // 57：有效(移动URL审核中)

        /// <summary>
        /// 未交开户金
        /// </summary>
        [AttachBinderData("未交开户金")]
        Account_UnPay = 1,

        /// <summary>
        /// 正常生效
        /// </summary>
        [AttachBinderData("正常生效")]
        Account_Effect = 2,

        /// <summary>
        /// 余额为零
        /// </summary>
        [AttachBinderData("余额为零")]
        Account_BalanceIsZero = 3,

        /// <summary>
        /// 未通过审核
        /// </summary>
        [AttachBinderData("未通过审核")]
        Account_NotAudit = 4,

        /// <summary>
        /// 审核中
        /// </summary>
        [AttachBinderData("审核中")]
        Account_Auditing = 6,

        /// <summary>
        /// 被禁用
        /// </summary>
        [AttachBinderData("被禁用")]
        Account_Banned = 7,

        /// <summary>
        /// 预算不足
        /// </summary>
        [AttachBinderData("预算不足")]
        Account_BudgetNotEnough = 11,

        /// <summary>
        /// 有效
        /// </summary>
        [AttachBinderData("有效")]
        Plan_Effective = 21,

        /// <summary>
        /// 处于暂停时段
        /// </summary>
        [AttachBinderData("处于暂停时段")]
        Plan_PauseSchedule = 22,

        /// <summary>
        /// 暂停推广
        /// </summary>
        [AttachBinderData("暂停推广")]
        Plan_Pause = 23,

        /// <summary>
        /// 推广计划预算不足
        /// </summary>
        [AttachBinderData("推广计划预算不足")]
        Plan_NotEnoughPlanBudget = 24,

        /// <summary>
        /// 推广账户预算不足
        /// </summary>
        [AttachBinderData("推广账户预算不足")]
        Plan_NotEnoughAccountBudget = 25,

        /// <summary>
        /// 有效
        /// </summary>
        [AttachBinderData("有效")]
        Group_Effective = 31,

        /// <summary>
        /// 暂停推广
        /// </summary>
        [AttachBinderData("暂停推广")]
        Group_Pause = 32,

        /// <summary>
        /// 推广计划暂停
        /// </summary>
        [AttachBinderData("推广计划暂停")]
        Group_PlanPause = 33,

        /// <summary>
        /// 有效(移动URL审核中)
        /// </summary>
        [AttachBinderData("有效(移动URL审核中)")]
        Keyword_Effective_MobileAudit = 40,

        /// <summary>
        /// 有效
        /// </summary>
        [AttachBinderData("有效")]
        Keyword_Effective = 41,

        /// <summary>
        /// 暂停推广
        /// </summary>
        [AttachBinderData("暂停推广")]
        Keyword_Pause = 42,

        /// <summary>
        /// 不宜推广
        /// </summary>
        [AttachBinderData("不宜推广")]
        Keyword_Inadvisabl = 43,

        /// <summary>
        /// 搜索无效
        /// </summary>
        [AttachBinderData("搜索无效")]
        Keyword_SearchIsInvalid = 44,

        /// <summary>
        /// 待激活
        /// </summary>
        [AttachBinderData("待激活")]
        Keyword_ToBeActivated = 45,

        /// <summary>
        /// 审核中
        /// </summary>
        [AttachBinderData("审核中")]
        Keyword_Auditing = 46,

        /// <summary>
        /// 搜索量过低
        /// </summary>
        [AttachBinderData("搜索量过低")]
        Keyword_LowSearch = 47,

        /// <summary>
        /// 部分无效
        /// </summary>
        [AttachBinderData("部分无效")]
        Keyword_PartIsInvalid = 48,

        /// <summary>
        /// 计算机搜索无效
        /// </summary>
        [AttachBinderData("计算机搜索无效")]
        Keyword_ComputerSearchIsInvalid = 49,

        /// <summary>
        /// 移动搜索无效
        /// </summary>
        [AttachBinderData("移动搜索无效")]
        Keyword_MobileSearchIsInvalid = 50,

        /// <summary>
        /// 有效
        /// </summary>
        [AttachBinderData("有效")]
        Idea_Effective = 51,

        /// <summary>
        /// 暂停推广
        /// </summary>
        [AttachBinderData("暂停推广")]
        Idea_Pause = 52,

        /// <summary>
        /// 不宜推广
        /// </summary>
        [AttachBinderData("不宜推广")]
        Idea_Inadvisabl = 53,

        /// <summary>
        /// 待激活
        /// </summary>
        [AttachBinderData("待激活")]
        Idea_ToBeActivated = 54,

        /// <summary>
        /// 审核中
        /// </summary>
        [AttachBinderData("审核中")]
        Idea_Auditing = 55,

        /// <summary>
        /// 部分无效
        /// </summary>
        [AttachBinderData("部分无效")]
        Idea_PartIsInvalid = 56,

        /// <summary>
        /// 有效(移动URL审核中)
        /// </summary>
        [AttachBinderData("有效(移动URL审核中)")]
        Idea_Effective_MobileAudit = 57
    }
}
