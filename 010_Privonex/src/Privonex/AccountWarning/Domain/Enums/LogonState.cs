/*
 * Outcomes of a logon attempt, valued 0 to 15; only TokenError, ImageCodeError and AccountError
 * carry an attached label.
 */
using Pro.Common;

namespace Privonex.AccountWarning.Domain.Enums
{
  public enum LogonState
  {
    None = 0,
    Success = 1,
    REFresh = 2,
    Failure = 3,
    [AttachBinderData("Token错误")] TokenError = 4,
    [AttachBinderData("验证码错误")] ImageCodeError = 5,
    [AttachBinderData("用户名密码错误")] AccountError = 6,
    LogOnFailure = 7,
    RegexFailure = 8,
    /// <summary>
    /// SmsValidate (9) and SVQuestion (11) are each followed by their Error member at the next
    /// value.
    /// </summary>
    SmsValidate = 9,
    SmsValidateError = 10, // 0x0000000A
    SVQuestion = 11, // 0x0000000B
    SVQuestionError = 12, // 0x0000000C
    WebException = 13, // 0x0000000D
    UserCancle = 14, // 0x0000000E
    UserCancleDisLogin = 15, // 0x0000000F
  }
}
