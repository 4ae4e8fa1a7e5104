/*
 * Data classes for requests and responses about competition group bidding records, with no logic
 * of their own. The name-list pair sends a status filter and gets back MCompeteRecordItem entries.
 * The detail-list pair sends record ids and gets back MCompeteGroupRecordItem entries, each
 * nesting keywordItem entries. MIdeaItem describes a creative with its domain, text, jump domain
 * and rank.
 */
using System;
using System.Collections.Generic;
using Privonex.MainSDK.V2.MyEnums;

namespace Privonex.Compete.CompeteSDK.MyModels.Compete
{
    public class MRCompeteGroupRecordListReq
    {
        /// <summary>
        /// Defaults to 0, so an unset group reads as 0 rather than being absent.
        /// </summary>
        public long groupId { get; set; } = 0;
        /// <summary>
        /// Has no initializer, so it stays null unless the caller assigns a list.
        /// </summary>
        public List<long> groupAIds { get; set; }
    }

    /**
    *  获取竞争组对应竞价参数列表 请求消息
    */
    public class MCompeteRecordNameListReq
    {
        /**
        *  竞争组竞价结束状态
        */
        public ECompeteProcessStatus status { get; set; }
    }
    /**
    *  获取竞争组对应竞价参数列表 响应消息
    */
    public class MCompeteRecordNameListRsp
    {
        /**
        *  竞价参数列表
        */
        public List<MCompeteRecordItem> records { get; set; }
    }

    /// <summary>
    /// Holds both a groupId and a groupAId. The two dates default to DateTime.MinValue when the
    /// response omits them.
    /// </summary>
    public class MCompeteRecordItem
    {
        /**
        *  竞争组Id
        */
        public long groupId { get; set; }
        /**
        *  竞争组Id
        */
        public long groupAId { get; set; }
        /**
        *  竞争组名称
        */
        public string groupName { get; set; }

        /**
        *  竞价结束状态
        */
        public ECompeteProcessStatus status { get; set; }
        /**
        *  竞价开始时间
        */
        public DateTime createTime { get; set; }
        /**
        *  预期竞价结束时间
        */
        public DateTime expectEndTime { get; set; }
    }

    /**
    *  获取竞争组对应竞价参数的词项数据列表
    */
    public class MCompeteRecordDetailListReq
    {
        /// <summary>
        /// Null unless assigned, as with the other list properties in these models.
        /// </summary>
        public List<long> recordIds { get; set; }

    }

    public class MCompeteRecordDetailListRsp
    {
        public List<MCompeteGroupRecordItem> records { get; set; }
    }

    /// <summary>
    /// Regions and plats are kept as plain integer codes, while devices use the EDeviceType enum.
    /// </summary>
    public class MCompeteGroupRecordItem
    {
        //配置参数
        /**
        *  竞争组Id
        */
        public long groupId { get; set; }
        /**
        *  竞争组名称
        */
        public string groupName { get; set; }
        /**
        *  所属群域列表
        */
        public List<string> domains { get; set; }
        /**
        *  地域列表
        */
        public List<int> regions { get; set; }
        /**
        *  设备列表
        */
        public List<EDeviceType> devices { get; set; }
        /**
        *  搜索源列表
        */
        public List<int> plats { get; set; }
        /**
        *  竞争词列表
        */
        public List<keywordItem> keywords { get; set; }
    }
    /// <summary>
    /// zrank is a decimal that starts at 0 when no rank is supplied.
    /// </summary>
    public class MIdeaItem
    {
        /**
        *  创意Id
        */
        public long IdeaTag { get; set; }
        /**
            *  所属群域
            */
        public string domain { get; set; }
        /**
            *  创意标题
            */
        public string title { get; set; }
        /**
            *  创意描述
            */
        public string descript { get; set; }
        /**
            *  创意跳转域
            */
        public string disurl { get; set; }
        /**
            *  创意排名
            */
        public decimal zrank { get; set; } = 0;// 排名
    }

    /// <summary>
    /// Pairs the keyword text with its numeric id, so an entry can be matched by id even if the
    /// text repeats.
    /// </summary>
    public class keywordItem
    {
        /**
        *  关键词Id
        */
        public long keywordId { get; set; }
        /**
        *  关键词
        */
        public string keyword { get; set; }
    }
}
