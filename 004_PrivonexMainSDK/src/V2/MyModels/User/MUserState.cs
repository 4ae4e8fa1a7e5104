/*
 * Login state is None (-1) or Logon (0). An unset field therefore reads as Logon, not None.
 */
namespace Privonex.MainSDK.V2.MyModels.User
{
    /// <summary>
    /// 登录状态枚举
    /// </summary>
    public enum MUserState
    {
        None = -1,
        Logon = 0
    }

}
