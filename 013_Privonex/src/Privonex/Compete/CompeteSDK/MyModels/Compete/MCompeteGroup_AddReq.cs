#region

using System.Collections.Generic;
using Jw.Common;

#endregion

namespace Privonex.Compete.CompeteSDK.MyModels.Compete;

/// <summary>
/// Create-group request; every list is nullable, and what the server does with a null or empty list
/// is decided by the server, not here.
/// </summary>
public class MCompeteGroup_AddReq
{
    /// <summary>
    ///     分组名称
    /// </summary>
    public string? groupName { get; set; }
    /// <summary>
    ///     域名列表
    /// </summary>
    public List<string?>? domains { get; set; }
    /// <summary>
    ///     地区列表
    /// </summary>
    public List<int>? regions { get; set; }
    /// <summary>
    ///     设备类型
    /// </summary>
    public List<EDeviceType>? devices { get; set; }
    /// <summary>
    ///     搜索类型
    /// </summary>
    public List<EPlatform>? plats { get; set; }
    /// <summary>
    ///     关键词
    /// </summary>
    public List<string?>? keywords { get; set; }
}
