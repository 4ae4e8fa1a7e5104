/*
 * Online status codes for one platform, covering accounts, plans, groups, keywords, ideas,
 * sublinks, phone cards, FengWu keywords and images in one enum. Each kind of object owns a block
 * of hundreds (plan 200s, group 300s, keyword 400s, idea 500s and so on up to image 900s), and
 * mobile variants sit at +50 inside the keyword and idea blocks. Account codes run from −7 to 2.
 * Many labels repeat across blocks, so only the number tells which object a status belongs to.
 */
using System;
using Pro.Common;
namespace Privonex.ExtensionKeyword.Editor.Enum
{
    public enum EQH360OnlineStatus
    {
        /// <summary>
        /// None, TokenExpire and NotEnoughQuota sit at 9999–10001, above every other code (the
        /// highest is 903), so a local condition never shares a value with a status.
        /// </summary>
        [AttachBinderData( "-" )]
        None = 9999,

        [AttachBinderData( "登录授权过期" )]
        TokenExpire = 10000,

        [AttachBinderData( "配额不足" )]
        NotEnoughQuota = 10001,

        //账户
        [AttachBinderData( "已审核" )]
        Audit = 1,

        /// <summary>
        /// NotAudit is 0, so default(EQH360OnlineStatus) and an unset field read as an unaudited
        /// account, not as None.
        /// </summary>
        [AttachBinderData( "未审核账户" )]
        NotAudit = 0,

        [AttachBinderData( "未填写信息" )]
        EmptyInformation = -1,

        [AttachBinderData( "余额不足" )]
        OutBalance = 2,

        /// <summary>
        /// Account codes are declared out of numeric order (−3 comes before −2); the explicit
        /// values, not the declaration order, fix each code.
        /// </summary>
        [AttachBinderData( "被拒绝" )]
        Reject = -3,

        [AttachBinderData( "未充值" )]
        NotRecharge = -2,

        [AttachBinderData( "账户关闭" )]
        Close = -4,

        [AttachBinderData( "待分配审核" )]
        Wait = -5,

        [AttachBinderData( "账户被删除" )]
        Delete = -6,

        [AttachBinderData( "待销售确认" )]
        NotConfirmation = -7,

        //推广计划
        [AttachBinderData( "有效" )]
        Plan_Effective = 200,

        /// <summary>
        /// Plan block: 200 means effective, and 201–205 give reasons the plan is not serving, from
        /// pause to outside the schedule.
        /// </summary>
        [AttachBinderData( "暂停投放" )]
        Plan_PlanPause = 201,

        [AttachBinderData( "搜索推广预算不足" )]
        Plan_AccountBudgetNotEnough = 202,

        [AttachBinderData( "推广计划预算不足" )]
        Plan_PlanBudgetNotEnough = 203,

        [AttachBinderData( "非投放日期" )]
        Plan_NotinDate = 204,

        [AttachBinderData( "非投放时段" )]
        Plan_NotinSchedule = 205,

        //关键词
        [AttachBinderData( "有效" )]
        Group_Effective = 300,

        /// <summary>
        /// Group codes use the 300 block; 302 marks a group that is paused because its plan is
        /// paused.
        /// </summary>
        [AttachBinderData( "暂停投放" )]
        Group_GroupPause = 301,

        [AttachBinderData( "推广计划暂停" )]
        Group_PlanPause = 302,

        /// <summary>
        /// 关键词   所有非移动
        /// </summary>
        [AttachBinderData( "有效" )]
        Keyword_Effective = 400,

        /// <summary>
        /// 关键词 所有非移动
        /// </summary>
        [AttachBinderData( "暂停投放" )]
        Keyword_Pause = 401,

        /// <summary>
        /// 关键词 所有非移动
        /// </summary>
        [AttachBinderData( "待审核" )]
        Keyword_Pending = 402,

        /// <summary>
        /// 关键词计算机上传修改后 状态
        /// </summary>
        [AttachBinderData( "审核中" )]
        Keyword_Auditing = 403,

        /// <summary>
        /// 关键词 所有非移动
        /// </summary>
        [AttachBinderData( "审核拒绝" )]
        Keyword_Reject = 404,

        /// <summary>
        /// 关键词 所有非移动
        /// </summary>
        [AttachBinderData( "搜索无效" )]
        Keyword_Searchinvalid = 405,

        #region 关键词（移动）
        /// <summary>
        /// 关键词（移动）  有效
        /// </summary>
        [AttachBinderData( "有效" )]
        KeywordMobile_Pass = 450,

        /// <summary>
        /// 关键词（移动）  拒绝
        /// </summary>
        [AttachBinderData( "审核拒绝" )]
        KeywordMobile_Reject = 451,

        /// <summary>
        /// Mobile keyword codes take 450–454, which leaves 400–449 for non-mobile keyword states.
        /// </summary>
        [AttachBinderData( "移动搜索无效" )]
        KeywordMobile_InEffective = 452,

        /// <summary>
        /// //文档上未找到，但有可能会出现
        /// </summary>
        [AttachBinderData( "移动物料为空" )]
        KeywordMobile_Empty = 453,

        /// <summary>
        /// 454 flags a mobile keyword with no mobile URL; the mobile idea block uses 553 for the
        /// same label.
        /// </summary>
        [AttachBinderData( "移动url未填写" )]
        KeywordMobile_UrlEmpty = 454,
        #endregion

        //创意
        /// <summary>
        /// 创意  所有非移动
        /// </summary>
        [AttachBinderData( "有效" )]
        Idea_Effective = 500,

        /// <summary>
        /// 创意  所有非移动
        /// </summary>
        [AttachBinderData( "暂停投放" )]
        Idea_Pause = 501,

        /// <summary>
        /// 创意  所有非移动
        /// </summary>
        [AttachBinderData( "待审核" )]
        Idea_Pending = 502,

        /// <summary>
        /// 创意  所有非移动
        /// </summary>
        [AttachBinderData( "修改待审核" )]
        Idea_EditPending = 503,

        /// <summary>
        /// Idea codes 500–505 follow the keyword block's pattern, with 504 as the rejected state.
        /// </summary>
        [AttachBinderData( "审核拒绝" )]
        Idea_Reject = 504,

        /// <summary>
        /// 创意下 商品数量为0
        /// </summary>
        [AttachBinderData( "商品数量不足" )]
        Idea_GoodsNotEnough = 505,

        #region 创意 (移动)
        /// <summary>
        /// 创意 (移动)
        /// </summary>
        [AttachBinderData( "有效" )]
        IdeaMobile_Pass = 550,

        /// <summary>
        /// 创意 (移动)
        /// </summary>
        [AttachBinderData( "审核拒绝" )]
        IdeaMobile_Reject = 551,

        /// <summary>
        /// 创意 (移动)   没走过审核流程
        /// </summary>
        [AttachBinderData( "待审核" )]
        IdeaMobile_Pending = 552,

        /// <summary>
        /// Mobile idea codes run 550–555; 553 means the mobile URL is missing, the idea counterpart
        /// of keyword code 454.
        /// </summary>
        [AttachBinderData( "移动url未填写" )]
        IdeaMobile_NoMobileUrl = 553,

        /// <summary>
        /// 这个没有
        /// </summary>
        [AttachBinderData( "修改待审核" )]
        IdeaMobile_UpdatePending = 554, 

        /// <summary>
        /// 创意下 商品数量为0
        /// </summary>
        [AttachBinderData( "商品数量不足" )]
        IdeaMobile_GoodsNotEnough = 555, 
        #endregion

        //子链
        [AttachBinderData( "有效" )]
        Sublink_Effective = 600,

        [AttachBinderData( "暂停投放" )]
        Sublink_Pause = 601,

        [AttachBinderData( "待审核" )]
        Sublink_Pending = 602,

        [AttachBinderData( "审核拒绝" )]
        Sublink_Reject = 603,

        [AttachBinderData( "修改待审核" )]
        Sublink_EditPending = 604,

        /// <summary>
        /// Sublink 605 and phone card 705 share this label for the plan-level ad feature being off.
        /// </summary>
        [AttachBinderData( "计划层级比翼广告未开启" )]
        Sublink_NotStart = 605,

        #region phone卡片
        //phone卡片
        [AttachBinderData( "有效" )]
        Phone_Effective = 700,

        [AttachBinderData( "审核拒绝" )]
        Phone_Reject = 701,

        [AttachBinderData( "待审核" )]
        Phone_Waiting = 702,

        [AttachBinderData( "修改待审核" )]
        Phone_InEffective = 703,

        /// <summary>
        /// Phone card states sit at 700–705 and, unlike the earlier blocks, put pause (704) after
        /// the review states.
        /// </summary>
        [AttachBinderData( "暂停投放" )]
        Phone_Pause = 704,

        [AttachBinderData( "计划层级比翼广告未开启" )]
        Phone_NotStart = 705,
        #endregion

        #region 蜂巢关键词
        /// <summary>
        /// FengWu keyword states take 800–804; 804 is an item that was resubmitted and is back
        /// under review.
        /// </summary>
        [AttachBinderData( "有效" )]
        FengWu_Effective = 800,

        [AttachBinderData( "暂停" )]
        FengWu_Pause = 801,

        [AttachBinderData( "审核中" )]
        FengWu_Pending = 802,

        [AttachBinderData( "审核拒绝" )]
        FengWu_Reject = 803,

        [AttachBinderData( "重新提交审核中" )]
        FengWu_Repending = 804,
        #endregion

        //!图片
        [AttachBinderData( "有效" )]
        Image_Effective = 900,

        /// <summary>
        /// Image states 900–903 follow the usual order: effective, pause, pending, reject.
        /// </summary>
        [AttachBinderData( "暂停" )]
        Image_Pause = 901,

        [AttachBinderData( "待审核" )]
        Image_Pending = 902,

        /// <summary>
        /// 903 is the highest code in the enum, well below the local states that start at 9999.
        /// </summary>
        [AttachBinderData( "审核拒绝" )]
        Image_Reject = 903,
    }
}
