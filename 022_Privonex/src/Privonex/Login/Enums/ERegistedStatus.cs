namespace Privonex.Login.Enums
{
    /// <summary>
    /// Device registration state; the member order fixes the underlying values, so Not is the
    /// default zero value of an unassigned field.
    /// </summary>
    public enum ERegistedStatus
    {
        /// <summary>
        /// 未注册 
        /// </summary>
        Not,
        /// <summary>
        /// 设备已注册
        /// </summary>
        Registed,
        /// <summary>
        /// 设置密码
        /// </summary>
        SetPassword
    }
}
