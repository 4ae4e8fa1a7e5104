using System;
using Pro.Common;
namespace Privonex.ExtensionKeyword.Editor.Enum
{
    /// 神马
    public enum EVelsalixOnlineStatus
    {
        /// <summary>
        /// The special codes start at 9999, so they stay clear of the account range 0 to 100 and
        /// the object ranges 200 to 605.
        /// </summary>
        [AttachBinderData("-")]
        None = 9999,

        [AttachBinderData("登录授权过期")]
        TokenExpire = 10000,

        [AttachBinderData("配额不足")]
        NotEnoughQuota = 10001,


        #region 账户
        //账户相关
        /// <summary>
        /// 账户   账户
        /// </summary>
        [AttachBinderData("物理删除/被停用")]
        Account_Delete = 0,

        /// <summary>
        /// 账户   账户
        /// </summary>
        [AttachBinderData("用户暂未生效")]
        Account_NotValid = 1,

        /// <summary>
        /// 账户   账户
        /// </summary>
        [AttachBinderData("被暂停")]
        Account_Paused = 2,

        /// <summary>
        /// 账户   账户
        /// </summary>
        [AttachBinderData("资质文件尚未提交")]
        Account_Notsubmitted = 10,

        /// <summary>
        /// 账户   账户
        /// </summary>
        [AttachBinderData("审核被拒绝")]
        Account_Rejected = 11,

        /// <summary>
        /// 账户   账户
        /// </summary>
        [AttachBinderData("待审核")]
        Account_Auditing = 12,

        /// <summary>
        /// 账户   账户
        /// </summary>
        [AttachBinderData("余额为0")]
        Account_ZeroBalance = 20,

        /// <summary>
        /// 账户   账户
        /// </summary>
        [AttachBinderData("余额不足")]
        Account_NotEnoughBalance = 21,

        /// <summary>
        /// 账户   账户
        /// </summary>
        [AttachBinderData("预算不足")]
        Account_NotEnoughBudget = 22,

        /// <summary>
        /// 账户   账户
        /// </summary>
        [AttachBinderData("正常状态")]
        Account_Effective = 100,
        #endregion


        //推广计划相关
        /// <summary>
        /// 账户-》 推广计划
        /// </summary>
        [AttachBinderData("暂停")]
        Plan_Paused = 200,

        /// <summary>
        /// 账户-》 推广计划
        /// </summary>
        [AttachBinderData("推广账户预算不足")]
        Plan_NotEnoughAccountBudget = 201,

        /// <summary>
        /// 账户-》 推广计划
        /// </summary>
        [AttachBinderData("推广计划预算不足")]
        Plan_NotEnoughPlanBudget = 202,

        /// <summary>
        /// 账户-》 推广计划
        /// </summary>
        [AttachBinderData("暂停时段")]
        Plan_PauseSchedule = 203,

        /// <summary>
        /// 账户-》 推广计划
        /// </summary>
        [AttachBinderData("启用")]
        Plan_Effective = 204   //以后扩展 注意从200开始

        #region  IdeaGroup


        ,
        /// <summary>
        /// Each object has its own hundreds block: group 3xx, keyword 4xx, idea 5xx, template 6xx.
        /// In each block, enabled is the last value.
        /// </summary>
        [AttachBinderData("暂停")]
        Group_Pause = 300,

        /// <summary>
        /// 推广设置暂停_计划暂停
        /// </summary>
        [AttachBinderData("推广计划暂停")]
        Group_PlanPause = 301,

        [AttachBinderData("启用")]
        Group_Effective = 302,
        #endregion

        #region Keyword

        /// <summary>
        /// Keyword and idea states use the same label order (pause, auditing, rejected, effective)
        /// offset by 100. For example, Keyword_Rejected 402 maps to Idea_Rejected 502.
        /// </summary>
        [AttachBinderData("暂停")]
        Keyword_Pause   = 400,

        /// <summary>
        /// 上传修改后
        /// </summary>
        [AttachBinderData("审核中")]
        Keyword_Auditing = 401,

        /// <summary>
        /// 不宜投放，拒绝
        /// </summary>
        [AttachBinderData("不宜推广")]
        Keyword_Rejected = 402,

        /// <summary>
        /// 实时有效=
        /// </summary>
        [AttachBinderData("启用")]
        Keyword_Effective = 403,
        #endregion

        #region Idea
        [AttachBinderData("暂停")]
        Idea_Pause = 500,

        /// <summary>
        /// 上传修改后
        /// </summary>
        [AttachBinderData("审核中")]
        Idea_Auditing = 501,

        /// <summary>
        /// 不宜投放，拒绝
        /// </summary>
        [AttachBinderData("不宜推广")]
        Idea_Rejected = 502,

        /// <summary>
        /// 实时有效=
        /// </summary>
        [AttachBinderData("启用")]
        Idea_Effective = 503,
        #endregion

        #region 模板
        [AttachBinderData("暂停")]
        Template_Pause = 600,

        /// <summary>
        /// 上传修改后
        /// </summary>
        [AttachBinderData("审核中")]
        Template_Auditing = 601,

        /// <summary>
        /// 不宜投放，拒绝
        /// </summary>
        [AttachBinderData("不宜推广")]
        Template_Rejected = 602,

        /// <summary>
        /// 603 and 604 exist only for templates, so Template_Effective is 605 while the other
        /// blocks end enabled at x03 or below.
        /// </summary>
        [AttachBinderData("关联物料数据异常")]
        Template_MaterialError = 603,

        /// <summary>
        /// 如果从回收站恢复推广单元，下线状态的模板物料会被自动删除，不再上线
        /// </summary>
        [AttachBinderData("模板已下线")]
        Template_Obsolete = 604,

        /// <summary>
        /// 实时有效=
        /// </summary>
        [AttachBinderData("启用")]
        Template_Effective = 605
        #endregion
    }
}
