/*
 * Six outcomes numbered 0 to 5 with Success first, and no UnKnow or 100-range values.
 */
namespace Privonex.Loginapi.LoginTouTiao.TouTiaoApi
{
    /// <summary>
    /// 成功状态
    /// </summary>
    public enum EResutStatus
    {
        Success,
        SuccessWithFail,
        Fail,
        SystemFail,
        LocalFail,
        WebFail,
    }
}
