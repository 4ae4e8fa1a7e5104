/*
 * Status codes for API methods. Success is 0, so an unset status reads as Success.
 */
namespace Privonex.MainSDK.V2.MyEnums
{
    /// <summary>
    /// Api方法的执行状态；
    /// </summary>
    public enum ResutStatus
    {
        Success = 0,//结束方法的执行，执行成功
        SuccessWithFailure = 1,
        Failure = 2,
        SystemFailure = 3,
        SoftFailure = 4,
        WebFailure = 5
    }
}
