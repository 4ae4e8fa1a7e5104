using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
  /// <summary>
  /// 手机验证数据返回
  /// </summary>
  [Serializable()]
  public class IsMobile
  {
    /// <summary>
    /// 手机号码
    /// </summary>
    public string Mob { get; set; }

    /// <summary>
    /// Kept for serializers that create the object before setting Mob, which starts null.
    /// </summary>
    public IsMobile()
    {
    }
  }
}
