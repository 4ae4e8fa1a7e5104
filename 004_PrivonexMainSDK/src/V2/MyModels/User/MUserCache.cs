using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.User
{
  /// <summary>
  /// 用户在公共层缓存的数据
  /// </summary>
  [Serializable()]
  public class MUserCache
  {
    /// <summary>
    /// 默认构造函数
    /// </summary>
    public MUserCache()
    {
      // A new cache counts as logged on, so only a deliberate change marks it otherwise.
      UState = MUserState.Logon;
      // Users is never null after construction, so callers can add monitored users without a null
      // check; a list that is empty means nobody is monitored.
      Users = new List<MUserCacheItem>();
      // Local time, taken when the object is built. Deserialization will overwrite it if the data
      // carries its own value.
      LDate = DateTime.Now;
    }
    /// <summary>
    /// 用户状态
    /// </summary>
    public MUserState UState { get; set; }
    /// <summary>
    /// 在公共层的用户ID
    /// </summary>
    public long UMid { get; set; }
    /// <summary>
    /// 当前代理商ID
    /// </summary>
    public long Agid { get; set; }
    /// <summary>
    /// 代理商名称
    /// </summary>
    public string AgName { get; set; }
    /// <summary>
    /// 当前用户ID
    /// </summary>
    public long Uid { get; set; }
    /// <summary>
    /// 用户角色
    /// </summary>
    public UserRole Role { get; set; }
    /// <summary>
    /// AToken
    /// </summary>
    public string AToken { get; set; }
    /// <summary>
    /// ShareID，为空则表明未共享
    /// </summary>
    public string Sid { get; set; }
    /// <summary>
    /// 监控的用户，如果当前用户是代理商，此列表表示代理商监控下面的用户
    /// </summary>
    public List<MUserCacheItem> Users { get; set; }
    /// <summary>
    /// 用户最近一次登录的时间
    /// </summary>
    public DateTime LDate { get; set; }
  }
}
