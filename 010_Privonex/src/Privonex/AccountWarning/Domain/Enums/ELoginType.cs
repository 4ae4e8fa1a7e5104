/*
 * Login modes: none, or automatic login with or without display.
 */
namespace Privonex.AccountWarning.Domain.Enums
{
  public enum ELoginType
  {
    None = 0,
    AutoLoginShowDisplay = 1,
    AutoLoginNoneDisplay = 2,
  }
}
