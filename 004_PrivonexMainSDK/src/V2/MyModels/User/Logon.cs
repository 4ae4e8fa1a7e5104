using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
  /// <summary>
  /// 用户登录请求数据
  /// </summary>
  [Serializable()]
  public class Logon
  {
    /// <summary>
    /// 产品ID，0更新软件，1专具订货软件，2专具设计软件，
    /// </summary>
    public int Proid { get; set; }
    /// <summary>
    /// 用户账户角色
    /// </summary>
    public UserRole Role { get; set; }
    /// <summary>
    /// 用户登录账户
    /// </summary>
    public string UN { get; set; }
    /// <summary>
    /// 用户明文密码
    /// </summary>
    public string Pwd { get; set; }

    /// <summary>
    /// Kept for serializers; Proid starts at 0, so an unset product means the first product code.
    /// </summary>
    public Logon()
    {
    }
  }
}
