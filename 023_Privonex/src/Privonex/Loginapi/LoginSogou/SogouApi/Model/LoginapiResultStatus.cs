/*
 * Result codes numbered -1, then 0 to 3, then 100 to 102; the trailing comma adds no member.
 */
namespace Privonex.Loginapi.LoginSogou.SogouApi.Model
{
    public enum LoginapiResultStatus
    {
        UnKnow = -1,
        Success,
        PartialSuccess,
        Fail,
        SystemFail,
        DataIsEmpty = 100,
        WebException,
        LocalFail,
    }
}
