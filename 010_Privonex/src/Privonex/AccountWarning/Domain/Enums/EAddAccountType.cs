/*
 * Two kinds of added account, General (0) and Service (1), each with an attached label string.
 */
using Pro.Common;

namespace Privonex.AccountWarning.Domain.Enums
{
  public enum EAddAccountType
  {
    [AttachBinderData("一般推广账户")] General = 0,
    [AttachBinderData("客服账户")] Service = 1,
  }
}
