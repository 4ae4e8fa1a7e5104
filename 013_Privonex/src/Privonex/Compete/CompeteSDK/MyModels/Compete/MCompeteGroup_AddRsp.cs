/*
 * Holds a single group id as a 64-bit number.
 */
namespace Privonex.Compete.CompeteSDK.MyModels.Compete;

public class MCompeteGroup_AddRsp
{
    /// <summary>
    ///     分组ID
    /// </summary>
    public long groupId { get; set; }
}
