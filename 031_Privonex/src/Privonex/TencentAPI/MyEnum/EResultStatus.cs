namespace Privonex.TencentAPI.MyEnum
{
    /// <summary>
    /// Values 0 to 3 are call outcomes and 100 and up are client-side states; UnKnow is -1 so it is
    /// not the 0 default.
    /// </summary>
    public enum EResultStatus
    {
        /// <summary>
        /// -1.未知
        /// </summary>
        UnKnow = -1,
        /// <summary>
        /// 0.返回成功
        /// </summary>
        Success = 0,
        /// <summary>
        /// 1.部分成功
        /// </summary>
        PartialSuccess = 1,
        /// <summary>
        /// 2.失败
        /// </summary>
        Fail = 2,
        /// <summary>
        /// 3.系统内部失败
        /// </summary>
        SystemFail = 3,
        /// <summary>
        /// 100.返回结果为空
        /// </summary>
        DataIsEmpty = 100,
        /// <summary>
        /// 101.Web异常
        /// </summary>
        WebException = 101,
        /// <summary>
        /// 102.本地异常
        /// </summary>
        LocalFail = 102
    }
}
