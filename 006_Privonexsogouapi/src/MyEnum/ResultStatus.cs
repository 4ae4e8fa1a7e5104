namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// 技术服务费结果码
    /// </summary>
    public enum ResultStatus
    {
        #region 基础内置参数
        /// <summary>
        /// 未知
        /// </summary>
        UnKnow = -1,
        /// <summary>
        /// 成功
        /// </summary>
        Success = 0,
        /// <summary>
        /// 部份成功
        /// </summary>
        PartialSuccess,
        /// <summary>
        /// 失败
        /// </summary>
        Fail,
        /// <summary>
        /// dapi系统异常
        /// </summary>
        SystemFail,
        /// <summary>
        /// 返回数据为空
        /// </summary>
        DataIsEmpty = 100,
        /// <summary>
        /// dapi接口异常
        /// </summary>
        WebException = 101,
        /// <summary>
        /// 本地系统异常
        /// </summary>
        LocalFail,
        /// <summary>
        /// 任务已取消
        /// </summary>
        CANCEL,
        #endregion
    }
}
