namespace Privonex.MainSDK.V2.MyEnums
{
    /// <summary>
    /// 权限类型，
    /// System，自定义类型，专门给开发者制定的权限类型；
    ///     权限码+用户名+机器码+自定义信息
    /// Free：免费类型，
    ///     权限码+用户名+机器码
    /// Custom，付费类型自定义
    ///     权限码+用户名+机器码+权限码信息    
    /// </summary>
    public enum PerType
    {
        /// <summary>
        /// All is -1 so that it stays apart from the real kinds 0 to 2.
        /// </summary>
        All = -1,
        Custom = 0,
        Free = 1,
        System = 2
    }

    /// <summary>
    /// 用户类型，
    /// Free，免费
    /// Trial，体验
    /// Pay，付费
    /// </summary>
    public enum UserType
    {
        /// <summary>
        /// Free is 0, so an unset UserType reads as Free.
        /// </summary>
        Free = 0,
        Trial = 1,
        Pay = 2
    }
}
