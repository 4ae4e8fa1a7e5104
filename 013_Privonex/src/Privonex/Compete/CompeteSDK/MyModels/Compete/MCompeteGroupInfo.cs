/*
 * Carries one group's settings in the model type editGroup sends.
 */
namespace Privonex.Compete.CompeteSDK.MyModels.Compete;

public class MCompeteGroupInfo
{
    /// <summary>
    ///     分组
    /// </summary>
    public MCompeteGroup_Editor? group { get; set; }
}
