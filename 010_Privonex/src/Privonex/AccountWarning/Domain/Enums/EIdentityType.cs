/*
 * User identities from Guest (0) to Leader (3); General and Service sit one higher here than in
 * EAddAccountType, so numeric casts between them shift meaning.
 */
using Pro.Common;

namespace Privonex.AccountWarning.Domain.Enums
{
  public enum EIdentityType
  {
    [AttachBinderData("游客")] Guest = 0,
    [AttachBinderData("一般推广账户")] General = 1,
    [AttachBinderData("客服账户")] Service = 2,
    [AttachBinderData("主管账户")] Leader = 3,
  }
}
