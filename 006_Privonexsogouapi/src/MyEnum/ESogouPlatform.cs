namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// 平台
    /// </summary>
    public enum ESogouPlatform
    {
        /// <summary>
        /// 全部
        /// </summary>
        All = 0,
        /// <summary>
        /// 电脑端
        /// </summary>
        Computer = 1,
        /// <summary>
        /// 移动端
        /// </summary>
        Mobile = 2,
        /// <summary>
        /// 安卓
        /// </summary>
        Android = 3,
        /// <summary>
        /// IOS
        /// </summary>
        IOS = 4,
    }
}
