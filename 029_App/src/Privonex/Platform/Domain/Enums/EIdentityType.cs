/*
 * Three identity kinds, each tagged via AttachBinderData with a Chinese display label.
 */
namespace Privonex.Platform.Domain.Enums
{
    using Pro.Common;

    public enum EIdentityType
    {
        [AttachBinderData("游客")]
        Guest = 0,
        [AttachBinderData("一般推广账户")]
        General = 1,
        [AttachBinderData("客服账户")]
        Service = 2
    }
}
