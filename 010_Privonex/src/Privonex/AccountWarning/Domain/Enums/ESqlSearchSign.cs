/*
 * Comparison operators for building search conditions, with explicit values 0 to 17 and an
 * attached label each; None (0) is the default.
 */
using Pro.Common;

namespace Privonex.AccountWarning.Domain.Enums
{
  public enum ESqlSearchSign
  {
    [AttachBinderData("无设置")] None = 0,
    [AttachBinderData("等于")] Equal = 1,
    [AttachBinderData("包含")] Contain = 2,
    [AttachBinderData("不包含")] NotContain = 3,
    [AttachBinderData("模糊匹配")] Like = 4,
    [AttachBinderData("模糊不匹配")] NotLike = 5,
    [AttachBinderData("大于")] Greater = 6,
    [AttachBinderData("小于")] Lesser = 7,
    [AttachBinderData("大于等于")] GreaterEqual = 8,
    [AttachBinderData("小于等于")] LesserEqual = 9,
    [AttachBinderData("某某之间")] BetweenAnd = 10, // 0x0000000A
    [AttachBinderData("不等于")] UnEqual = 11, // 0x0000000B
    [AttachBinderData("为空")] IsNull = 12, // 0x0000000C
    [AttachBinderData("不为空")] NotNull = 13, // 0x0000000D
    [AttachBinderData("不存在")] NotExists = 14, // 0x0000000E
    [AttachBinderData("自定义")] Custom = 15, // 0x0000000F
    /// <summary>
    /// In and NotIn carry the same labels as Contain and NotContain, so only the member or its
    /// value tells them apart.
    /// </summary>
    [AttachBinderData("包含")] In = 16, // 0x00000010
    [AttachBinderData("不包含")] NotIn = 17, // 0x00000011
  }
}
