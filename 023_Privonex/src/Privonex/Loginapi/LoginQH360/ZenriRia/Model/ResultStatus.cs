namespace Privonex.Loginapi.LoginQH360.ZenriRia.Model
{
    #region api返回

    /// <summary>
    /// api调用状态
    /// </summary>
    public enum ResultStatus
    {
        /// <summary>
        /// 未知错误
        /// </summary>
        UnKnow = -1,
        /// <summary>
        /// 完全成功（2）
        /// </summary>
        Success = 0,
        /// <summary>
        /// 部分成功（3）
        /// </summary>
        PartialSuccess = 1,
        /// <summary>
        /// 完全失败（1）
        /// </summary>
        Fail = 2,
        /// <summary>
        /// 百度api系统错误（4）
        /// </summary>
        SystemFail = 3,
        /// <summary>
        /// 数据为空
        /// </summary>
        DataEmpty = 4,
        /// <summary>
        /// 数据为空
        /// </summary>
        DataIsEmpty = 100,

        /// <summary>
        /// Web请求异常
        /// </summary>
        WebException = 101,

        /// <summary>
        /// 本地错误（程序错误）
        /// </summary>
        LocalFail = 102

    }

    #endregion
}
