/*
 * Position and device-type enums; each EDeviceType member carries an AttachBinderData label from
 * Pro.Common, and an unset device is -1 rather than 0.
 */
using Pro.Common;

namespace Privonex.MainSDK.V2.MyModels.Compete
{
    public enum EPostionType
    {
        Unknow = 0,

        Left =10,

        Right = 20,

        None = 30
    }

    public enum EDeviceType
    {
        [AttachBinderData("未设置")]
        None = -1,

        [AttachBinderData("PC")]
        Computer = 0,

        [AttachBinderData("移动")]
        Mobile = 1
    }
}
