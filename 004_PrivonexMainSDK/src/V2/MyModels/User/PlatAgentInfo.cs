using System;
using Jw.Common;

namespace Privonex.MainSDK.V2.MyModels.User
{
  /// <summary>
  /// 平台代理商
  /// </summary>
  [Serializable()]
  public class PlatAgentInfo
  {
    /// <summary>
    /// 平台
    /// </summary>
    public EPlatform Plat { get; set; }
    /// <summary>
    /// 代理商ID
    /// </summary>
    public long Id { get; set; }
  }
}
