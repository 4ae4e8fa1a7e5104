/*
 * Success is 0, so an unset value reads as Success; Fail is 1 and UserCancel is 2.
 */
namespace Privonex.Loginapi.MyEnum
{
    public enum EUserLoginStatus
    {
        Success, Fail , UserCancel
    }


}
