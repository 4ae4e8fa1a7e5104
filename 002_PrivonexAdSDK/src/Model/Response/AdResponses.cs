using Privonex.AdSDK.MyEnum;

namespace Privonex.AdSDK.Model.Response
{
    /// <summary>Ad settings of a display position.</summary>
    public class Res_Ad_Conf
    {
        /// <summary>Rid of the request that fetched these settings.</summary>
        public string adrid { get; set; }
        public long display { get; set; }
        public bool displayad { get; set; }
        public string expansion { get; set; }
        public EAdType adtype { get; set; }
        /// <summary>Seconds between settings refreshes (0: none).</summary>
        public int refersh { get; set; }
        /// <summary>Seconds between ad refreshes (0: none).</summary>
        public int referad { get; set; }
        public CloseInfo close { get; set; }
    }

    /// <summary>Close button of an ad: size, and seconds before it shows (-1: never, 0: at once).</summary>
    public class CloseInfo
    {
        public int interval { get; set; }
        public double size { get; set; }
    }

    /// <summary>One image of an ad, with its bytes once loaded.</summary>
    public class ImageAdInfo
    {
        public string imageurl { get; set; }
        public string clickurl { get; set; }
        public double width { get; set; }
        public double height { get; set; }
        public byte[] ImageByte { get; set; }
        public string ImageGuid { get; set; }
    }

    /// <summary>One ad.</summary>
    public class Res_Ad_Get
    {
        /// <summary>Rid of the request that fetched this ad.</summary>
        public string adrid { get; set; }
        public long id { get; set; }
        public EAdType adtype { get; set; }
        public long creativeId { get; set; }
        public string clickurl { get; set; }
        public string desc { get; set; }
        /// <summary>
        /// What a click does (EAdAction number); data holds its argument.
        /// </summary>
        public int action { get; set; }
        public string data { get; set; }
        public trayadInfo trayad { get; set; }
        public string title { get; set; }
        /// <summary>Most impressions per user (0: no limit).</summary>
        public int imp { get; set; }
        public CloseInfo close { get; set; }
        public ImageAdInfo imagead { get; set; }
        public System.Collections.Generic.List<ImageAdInfo> carouselAd { get; set; }
    }
}
