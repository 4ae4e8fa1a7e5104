/*
 * The numbering is -1 for UnKnow, 0 to 3 for Success through SystemFail, then 100, 101 and 102 for
 * the last three.
 */
namespace Privonex.Loginapi.LoginBaidu.BaiduApi.Model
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
