/*
 * Status codes for account, plan, group, keyword, idea and template objects, banded by value so
 * the range shows the object: 0 to 100 account, 200s plan, 300s group, 400s keyword, 500s idea,
 * 600s template. None, TokenExpire and NotEnoughQuota sit above every band, at 9999 to 10001.
 * Several members in different bands share a label, such as the paused and enabled ones, so the
 * label alone does not identify a status. Every value is explicit, so member order has no effect
 * on the numbers.
 */
using Pro.Common;

namespace Privonex.AccountWarning.Domain.Enums
{
  public enum EOnlineStatus
  {
    /// <summary>
    /// None is 9999 rather than 0, because 0 belongs to Account_Delete; a default-initialized value
    /// of this type therefore reads as Account_Delete, not None.
    /// </summary>
    [AttachBinderData("-")] None = 9999, // 0x0000270F
    [AttachBinderData("登录授权过期")] TokenExpire = 10000, // 0x00002710
    [AttachBinderData("配额不足")] NotEnoughQuota = 10001, // 0x00002711
    [AttachBinderData("物理删除/被停用")] Account_Delete = 0,
    [AttachBinderData("用户暂未生效")] Account_NotValid = 1,
    [AttachBinderData("被暂停")] Account_Paused = 2,
    [AttachBinderData("资质文件尚未提交")] Account_Notsubmitted = 10, // 0x0000000A
    [AttachBinderData("审核被拒绝")] Account_Rejected = 11, // 0x0000000B
    [AttachBinderData("待审核")] Account_Auditing = 12, // 0x0000000C
    [AttachBinderData("余额为0")] Account_ZeroBalance = 20, // 0x00000014
    [AttachBinderData("余额不足")] Account_NotEnoughBalance = 21, // 0x00000015
    [AttachBinderData("预算不足")] Account_NotEnoughBudget = 22, // 0x00000016
    /// <summary>
    /// Account_Effective at 100 closes the account band; for example, 201 falls in the plan band.
    /// </summary>
    [AttachBinderData("正常状态")] Account_Effective = 100, // 0x00000064
    [AttachBinderData("暂停")] Plan_Paused = 200, // 0x000000C8
    [AttachBinderData("推广账户预算不足")] Plan_NotEnoughAccountBudget = 201, // 0x000000C9
    [AttachBinderData("推广计划预算不足")] Plan_NotEnoughPlanBudget = 202, // 0x000000CA
    [AttachBinderData("暂停时段")] Plan_PauseSchedule = 203, // 0x000000CB
    [AttachBinderData("启用")] Plan_Effective = 204, // 0x000000CC
    [AttachBinderData("暂停")] Group_Pause = 300, // 0x0000012C
    [AttachBinderData("推广计划暂停")] Group_PlanPause = 301, // 0x0000012D
    [AttachBinderData("启用")] Group_Effective = 302, // 0x0000012E
    [AttachBinderData("暂停")] Keyword_Pause = 400, // 0x00000190
    [AttachBinderData("审核中")] Keyword_Auditing = 401, // 0x00000191
    [AttachBinderData("不宜推广")] Keyword_Rejected = 402, // 0x00000192
    [AttachBinderData("启用")] Keyword_Effective = 403, // 0x00000193
    [AttachBinderData("暂停")] Idea_Pause = 500, // 0x000001F4
    [AttachBinderData("审核中")] Idea_Auditing = 501, // 0x000001F5
    [AttachBinderData("不宜推广")] Idea_Rejected = 502, // 0x000001F6
    [AttachBinderData("启用")] Idea_Effective = 503, // 0x000001F7
    [AttachBinderData("暂停")] Template_Pause = 600, // 0x00000258
    [AttachBinderData("审核中")] Template_Auditing = 601, // 0x00000259
    [AttachBinderData("不宜推广")] Template_Rejected = 602, // 0x0000025A
    [AttachBinderData("关联物料数据异常")] Template_MaterialError = 603, // 0x0000025B
    [AttachBinderData("模板已下线")] Template_Obsolete = 604, // 0x0000025C
    [AttachBinderData("启用")] Template_Effective = 605, // 0x0000025D
  }
}
