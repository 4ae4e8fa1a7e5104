/*
 * Request outcomes numbered 0 to 5 with no gaps, Success at 0 and WebFailure at 5, and no negative
 * value.
 */
namespace Privonex.Loginapi.MainApiServices
{
    /// <summary>
    /// Api请求状态[成功 失败 或异常].
    /// </summary>
    public enum EResutStatus
    {
        Success,
        SuccessWithFailure,
        Failure,
        SystemFailure,
        SoftFailure,
        WebFailure
    }
}
