using System;
using System.Collections.Generic;

namespace Privonex.toutiaoapi.Api
{
    public class CommerceCards
    {
    }

    public class GeoLocationItem
    {
    }

    public class ImageInfo
    {
    }

    public class IncludeCustomActionsItem
    {
    }

    public class Keywrod
    {
    }

    public class Metrics
    {
    }

    public class ReplyInfo
    {
    }

    public class RitItem
    {
    }

    public class VideoInfo
    {
    }
}
