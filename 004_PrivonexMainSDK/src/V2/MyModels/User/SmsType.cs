namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 向手机发出验证码的类型；
    /// 2017年9月18日，现在不区分
    /// </summary>
    public enum SmsType
    {
        /// <summary>
        /// 注册；
        /// </summary>
        Register = 0,
        /// <summary>
        /// 修改密码；
        /// </summary>
        EditPwd = 1,
        /// <summary>
        /// 自动注册；
        /// </summary>
        AutoRegister = 2,
        /// <summary>
        /// 软件预警
        /// </summary>
        SoftWarn = 3,
        /// <summary>
        /// 获取短信验证码
        /// </summary>
        ValidCode = 4
    }
}
