/*
 * Kinds of verification shown at logon: image code, message code or question.
 */
namespace Privonex.AccountWarning.Domain.Enums
{
  public enum LogonDisplayType
  {
    ImageCode,
    MessageCode,
    Question,
  }
}
