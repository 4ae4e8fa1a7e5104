using System;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.User
{
  /// <summary>
  /// 代理商更改密码
  /// </summary>
  [Serializable()]
  public class PlatAgentEditPwd
  {
    /// <summary>
    /// 产品
    /// </summary>
    public EProduct Proid { get; set; }
    /// <summary>
    /// 平台
    /// </summary>
    public EPlatform Plat { get; set; }
    /// <summary>
    /// 代理商账户
    /// </summary>
    public string AgName { get; set; }
    /// <summary>
    /// 代理商密码
    /// </summary>
    public string AgPwd { get; set; }
  }
}
