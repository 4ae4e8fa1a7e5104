/*
 * Lists fifteen quick-search kinds, None at 0 through SearchTemplate at 14, covering bid state,
 * pause, quality, match type, ordering and templates.
 */
using System.Xml.Serialization;

namespace Privonex.ExtensionKeyword.Client.Model
{
    public enum EQuickSearch
    {
        None,
        HaveBid,
        NotBid,
        BiddingPause,
        BiddingStatus,
        BiddingWay,
        BiddingCompleteStatus,
        Quality,
        MatchType,
        RankOrder,
        PriceOrder,
        BiddingDevice,
        PauseTask,
        RemoveDuplication,
        SearchTemplate
    }
}
