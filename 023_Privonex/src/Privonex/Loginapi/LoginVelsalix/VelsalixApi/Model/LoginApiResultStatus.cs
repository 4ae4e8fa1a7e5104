/*
 * UnKnow is -1 and Success to SystemFail are 0 to 3, then DataIsEmpty, WebException and LocalFail
 * are 100 to 102.
 */
namespace Privonex.Loginapi.LoginVelsalix.VelsalixApi.Model
{
    public enum LoginApiResultStatus
    {
        UnKnow = -1,
        Success,
        PartialSuccess,
        Fail,
        SystemFail,
        DataIsEmpty = 100,
        WebException,
        LocalFail
    }
}
