namespace Privonex.sogouapi.MyEnum
{
    /// <summary>
    /// 设备类型
    /// </summary>
    public enum EDeviceType
    {
        /// <summary>
        /// 电脑
        /// </summary>
        Computer = 1,
        /// <summary>
        /// 手机
        /// </summary>
        Mobile = 2,
    }
}
