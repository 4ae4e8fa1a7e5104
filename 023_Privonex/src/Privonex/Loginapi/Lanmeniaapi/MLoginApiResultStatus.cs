/*
 * UnKnow is -1 and Success through SystemFail are 0 to 3, then DataIsEmpty 100, WebException 101
 * and LocalFail 102.
 */
namespace Privonex.Loginapi.Lanmeniaapi
{
    public enum MLoginApiResultStatus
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
