/*
 * Lists ad content formats, with NONE as the zero default value.
 */
using Privonex.Ads.Log;

namespace Privonex.Ads
{
    public enum EAdType
    {
        NONE,
        TEXT,
        BANNER,
        FULLSCREEN,
        VIDEO,
        HTML5,
        IMAGE_TEXT,
        MIXED_TEXT
    }
}
