using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
  /// <summary>
  /// 邮箱账号验证返回信息
  /// </summary>
  [Serializable()]
  public class IsEmail
  {
    /// <summary>
    /// 邮箱
    /// </summary>
    public string Email { get; set; }

    /// <summary>
    /// Kept for serializers that create the object before setting Email, which starts null.
    /// </summary>
    public IsEmail()
    {
    }
  }
}
