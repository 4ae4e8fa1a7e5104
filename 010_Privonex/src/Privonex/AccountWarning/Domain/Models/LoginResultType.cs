/*
 * Results of a login or refresh, with None (0) as the default value.
 */
namespace Privonex.AccountWarning.Domain.Models
{
  public enum LoginResultType
  {
    None = 0,
    LoginSuccess = 1,
    LoginFail = 2,
    RefreshSuccess = 3,
    Change = 4,
  }
}
