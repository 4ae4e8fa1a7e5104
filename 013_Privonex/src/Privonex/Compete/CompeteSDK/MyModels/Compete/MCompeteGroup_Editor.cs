#region

using System.Collections.Generic;
using Jw.Common;

#endregion

namespace Privonex.Compete.CompeteSDK.MyModels.Compete;

/// <summary>
/// Same fields as the add request plus groupId, which picks the group to change; the payload is
/// sent as given.
/// </summary>
public class MCompeteGroup_Editor
{
    /// <summary>
    ///     分组ID
    /// </summary>
    public long groupId { get; set; }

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
