using Pro.Common;

namespace Privonex.ExtensionKeyword.Editor.Enum
{
    /// <summary>
    /// 设备类型
    /// </summary>
    public enum EDeviceType
    {
        /// <summary>
        /// 计算机设备
        /// </summary>
        [AttachBinderData("计算机")]
        PC = 0,

        /// <summary>
        /// 移动设备
        /// </summary>
        [AttachBinderData("移动设备")]
        Mobile = 1,

        /// <summary>
        /// 所有设备
        /// </summary>
        [AttachBinderData("全部设备")]
        All = 2
    }
}
