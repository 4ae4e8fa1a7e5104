/*
 * Three enums for account alerts: EAccountAlert lists alert outcomes, EAlerts the monitored
 * quantities, and EUnit whether a value is a percentage or in actual units.
 */
using Pro.Common;

namespace Privonex.AccountWarning.Domain.Models
{
  public enum EAccountAlert
  {
    [AttachBinderData("--")] None = 0,
    [AttachBinderData("正常")] Normal = 1,
    [AttachBinderData("账户余额不足")] OutBalance = 2,
    [AttachBinderData("每日预算不足")] OutBudge = 3,
    [AttachBinderData("消耗触发预警")] CostIncrease = 4,
    [AttachBinderData("点击触发预警")] ClickIncrease = 5,
    [AttachBinderData("展示触发预警")] ImpressionIncrease = 6,
    [AttachBinderData("可推广天数不足")] OutDays = 7,
    /// <summary>
    /// TokenExpire and NotEnoughQuota take 10000 and 10001, the same numbers as in EOnlineStatus,
    /// and the members after them resume at 8, so values do not follow declaration order.
    /// </summary>
    [AttachBinderData("登录授权过期")] TokenExpire = 10000, // 0x00002710
    [AttachBinderData("配额不足")] NotEnoughQuota = 10001, // 0x00002711
    [AttachBinderData("未审核账户")] NotAudit = 8,
    [AttachBinderData("资质文件未提交")] Account_Notsubmitted = 9,
    [AttachBinderData("被拒绝")] Reject = 10, // 0x0000000A
    [AttachBinderData("未充值")] NotRecharge = 11, // 0x0000000B
    [AttachBinderData("账户关闭")] Close = 12, // 0x0000000C
    [AttachBinderData("待分配审核")] Wait = 13, // 0x0000000D
    [AttachBinderData("账户被删除")] Delete = 14, // 0x0000000E
    [AttachBinderData("用户暂未生效")] Account_NotValid = 15, // 0x0000000F
    [AttachBinderData("被暂停")] Account_Paused = 16, // 0x00000010
  }

  public enum EAlerts
  {
    [AttachBinderData("账户状态")] AccountStates = 0,
    [AttachBinderData("账户余额")] Balance = 1,
    [AttachBinderData("每日预算")] Budge = 2,
    [AttachBinderData("可推广时间")] AvailableDays = 3,
    [AttachBinderData("展现")] Impression = 4,
    [AttachBinderData("点击")] Click = 5,
    [AttachBinderData("消耗")] Cost = 6,
    /// <summary>
    /// None is 7, the last value, not 0; the default of an EAlerts value is AccountStates.
    /// </summary>
    None = 7,
  }

  public enum EUnit
  {
    Percent = 0,
    ActualUnit = 1,
  }
}
