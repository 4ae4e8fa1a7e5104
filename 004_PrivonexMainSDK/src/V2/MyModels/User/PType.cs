namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 用户手机端配置类型
    /// </summary>
    public enum PType
    {
        /// <summary>
        /// 第三方服务商的默认账户手机端配置
        /// </summary>
        Default=0,
        /// <summary>
        /// 手机端账户配置类型，用户自定义配置
        /// </summary>
        Custom=1
    }
}
