namespace Privonex.Platform.Domain.Enums
{
    /// <summary>
    /// Outcome of an app install; Cancel is not the same as Fail.
    /// </summary>
    public enum EInstallResult
    {
        /// <summary>
        /// 成功
        /// </summary>
        Success,
        /// <summary>
        /// 失败
        /// </summary>
        Fail,
        /// <summary>
        /// 放弃或取消
        /// </summary>
        Cancel
    }
}
