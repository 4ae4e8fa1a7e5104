using System;

namespace Privonex.MainSDK.V2.MyModels.User
{
  /// <summary>
  /// 用户在公共层缓存的数据项
  /// </summary>
  [Serializable()]
  public class MUserCacheItem
  {
    /// <summary>
    /// 监控的uid
    /// </summary>
    public long Uid { get; set; }
    /// <summary>
    /// 监控的用户所属代理商ID
    /// </summary>
    public long Agid { get; set; }
    /// <summary>
    /// 监控的用户账户
    /// </summary>
    public string UName { get; set; }
    /// <summary>
    /// 监控用户的代理商
    /// </summary>
    public string AgName { get; set; }
    /// <summary>
    /// The role of the monitored user, separate from the cache owner's role. It has no default, so
    /// it holds the enum's zero value until set.
    /// </summary>
    public UserRole Role { get; set; }
  }
}
