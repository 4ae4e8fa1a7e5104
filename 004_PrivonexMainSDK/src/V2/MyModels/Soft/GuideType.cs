/*
 * Guide modes. No is 0, which is what an unset GuideType field holds.
 */
namespace Privonex.MainSDK.V2.MyModels.Soft
{
    public enum GuideType
    {
        No=0,
        OpenSoft=1,
        EveryTime=2
    }
}
