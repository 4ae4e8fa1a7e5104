/*
 * Names the transition styles for swapping rotating ads, numbered from zero in declared order.
 */
namespace Privonex.Ads
{
    public enum EAdRotationAnimation
    {
        AdAnimationNone,
        AdAnimationRandom,
        AdAnimationFadeInOut,
        AdAnimationCurlUp,
        AdAnimationCurlDown,
        AdAnimationSlideFromLeft,
        AdAnimationSlideFromRight
    }
}
