/*
 * Response models for getRecordRule: a list of record items, each naming a group along with its
 * domains, region and platform ids, device types and keyword id/text pairs. MIdeaItem is a
 * separate idea row with a domain, text fields and a decimal zrank.
 */
using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.Compete
{
    public class MCompeteRecordDetailListRsp
    {
        public List<MCompeteGroupRecordItem> records { get; set; }
    }


    public class MCompeteGroupRecordItem
    {
        public long groupId { get; set; }
        public string groupName { get; set; }
        public List<String> domains { get; set; }
        public List<int> regions { get; set; }
        /// <summary>
        /// Devices deserialize into EDeviceType, where None is -1.
        /// </summary>
        public List<EDeviceType> devices { get; set; }
        public List<int> plats { get; set; }
        public List<keywordItem> keywords { get; set; }
    }


    public class MIdeaItem
    {
        public long IdeaTag { get; set; }
        public string domain { get; set; }
        public string title { get; set; }
        public string descript { get; set; }
        public string disurl { get; set; }
        public decimal zrank { get; set; }
    }


    public class keywordItem
    {
        public long keywordId { get; set; }
        public string keyword { get; set; }
    }
}
