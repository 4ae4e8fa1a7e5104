using Newtonsoft.Json;

namespace Privonex.Compete.CompeteSDK.MyModels.Compete;

/// <summary>
/// Group change notice; the short JSON names gId and gAId are the wire keys and must not be
/// renamed.
/// </summary>
public class CompeteGroupMsgNotice
{
    /// <summary> 1.3.948 变更为 GroupId </summary>
    [JsonProperty("gId")]
    public long GroupId { get; set; }

    /// <summary> 1.3.948 变更为 accoundId </summary>
    [JsonProperty("gAId")]
    public long GroupAccountId { get; set; }

    /// <summary>
    /// 状态： 
    ///     Message_NONE = 0;   无操作
    ///     Message_ADD = 1;    分组添加
    ///     Message_EDIT = 2;   分组修改
    ///     Message_DEL = 3;    分组删除
    ///     Message_UPDATE = 4; 分组记录更新
    ///     CHANGE_ACCOUT = 5;  账户切换
    /// </summary>
    public int status { get; set; }
}
