namespace Privonex.AdSDK.Model
{
    /// <summary>Messages of the ad controls.</summary>
    internal class Tip
    {
        internal const string TIP_1 = "开通会员后可关闭广告";
    }

    /// <summary>Texts of the ad tracking records.</summary>
    internal class TableIDs
    {
        /// <summary>Ad shown: display position, ad id.</summary>
        internal const string ADVIEW_IPID_0002 = "display:{0},ad:{1}";
    }
}
