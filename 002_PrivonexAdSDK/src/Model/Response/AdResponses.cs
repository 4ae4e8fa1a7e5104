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
        public string data { get; set; }
        public trayadInfo trayad { get; set; }
    }
}
