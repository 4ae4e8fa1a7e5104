/*
 * DataEmpty comes after SystemFail as 4, while DataIsEmpty still jumps to 100, WebException is 101
 * and LocalFail is 102.
 */
namespace Privonex.Loginapi.LoginQH360.ZenriRia.Model
{
    public enum LoginApiResultStatus
    {
        UnKnow = -1,
        Success,
        PartialSuccess,
        Fail,
        SystemFail,
        DataEmpty,
        DataIsEmpty = 100,
        WebException,
        LocalFail
    }
}
