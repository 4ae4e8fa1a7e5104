/*
 * Device targets with explicit values: All (0) is labelled computer plus mobile, and Android and
 * IOS follow Mobile.
 */
using Pro.Common;

namespace Privonex.AccountWarning.Domain.Enums
{
  public enum EDeviceType
  {
    [AttachBinderData("计算机+移动")] All = 0,
    [AttachBinderData("计算机")] PC = 1,
    [AttachBinderData("移动")] Mobile = 2,
    [AttachBinderData("安卓")] Android = 3,
    [AttachBinderData("IOS")] IOS = 4,
  }
}
