/*
 * Holds the request and response shapes for the account, keyword and hourly report calls, nested
 * inside the partial MReportInfo class. Request classes are plain property bags: dates travel as
 * text such as 2020-10-13, ids as a list of longs, and level and type as free strings that nothing
 * here checks. Each statistics ("Count") request has a matching data request that adds an int page
 * field. Response classes use XmlArray and XmlArrayItem attributes so that XmlSerializer can turn
 * a wrapper element and its repeated children into a typed list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Privonex.zenriria.Model
{
    /// <summary>账户：获取账户excel报告（可投放）</summary>
    public partial class MReportInfo
    {

        #region reportGroup

        /// <summary>请求-账户</summary>
        public partial class reportGroupRsp
        {

            /// <summary>
            /// With XmlSerializer, an accounts element holding repeated account children becomes
            /// this list, with one reportGroupItem for each child. When the accounts element is
            /// missing from the XML, the property keeps its default null rather than an empty list,
            /// so code that reads it should check for null first. The class carries no Serializable
            /// attribute, unlike its neighbours, but XmlSerializer does not need one. It does need
            /// the public setter and a parameterless constructor on the class, which the compiler
            /// supplies here.
            /// </summary>
            [XmlArray("accounts"), XmlArrayItem("account")]
            public List<reportGroupItem> groupList { get; set; }

        }

        /// <summary>请求-账户：当前统计</summary>
        [Serializable]
        public class reportGroupNowCountReq
        {
            /// <summary>账户id列表(该项以后没有，需使用tokenId)</summary>            
            public string type { get; set; }
        }

        /// <summary>请求-账户：当前数据</summary>
        [Serializable]
        public class reportGroupNowReq
        {
            /// <summary>账户id列表(该项以后没有，需使用tokenId)</summary>            
            public string type { get; set; }
            /// <summary>页码</summary>
            public int page { get; set; }
        }

        #endregion



        #region reportKeyword

        /// <summary>请求-关键词：报告</summary>
        public class reportKeywordCountReq
        {
            /// <summary>起始日期（示例：2020-10-13）</summary>
            public string startDate { get; set; }
            /// <summary>截止日期（示例：2020-10-13）</summary>
            public string endDate { get; set; }
            /// <summary>账户id列表(该项以后没有，需使用tokenId)</summary>
            public string type { get; set; }
            /// <summary>id列表（非必选）最大数10000 不指定则代表所有ID
            /// 通过获取id接口拿到的数据 
            /// 账户id集合，关键词id集合最大为10000条，账户id集合最大为10000条。
            /// 建议单次请求的账户个数小于100个。
            /// Type，需为指定为“account_id”或“keyword_id"
            /// </summary>
            public List<long> idList { get; set; }
            /// <summary>报告修改层级：ad=视频；apd=计划，package为账户列表
            /// 如果是按ad查询，则idlist里面的id就是视频id
            /// 按apd查询，则id就是计划id
            /// 按package查询，type需要为account_id，id就是账户id
            /// </summary>
            public string level { get; set; }
        }

        /// <summary>请求-关键词：报告</summary>
        [Serializable]
        public class reportKeywordReq
        {
            /// <summary>起始日期（示例：2020-10-13）</summary>
            public string startDate { get; set; }
            /// <summary>截止日期（示例：2020-10-13）</summary>
            public string endDate { get; set; }
            /// <summary>账户id列表(该项以后没有，需使用tokenId)</summary>
            public string type { get; set; }
            /// <summary>页码</summary>
            public int page { get; set; }
            /// <summary>id列表（非必选）最大数10000 不指定则代表所有ID
            /// 通过获取id接口拿到的数据 
            /// 账户id集合，关键词id集合最大为10000条，账户id集合最大为10000条。
            /// 建议单次请求的账户个数小于100个。
            /// Type，需为指定为“account_id”或“keyword_id"
            /// </summary>
            public List<long> idList { get; set; }
            /// <summary>报告修改层级：ad=视频；apd=计划，package为账户列表
            /// 如果是按ad查询，则idlist里面的id就是视频id
            /// 按apd查询，则id就是计划id
            /// 按package查询，type需要为account_id，id就是账户id
            /// </summary>
            public string level { get; set; }
        }

        /// <summary>请求-关键词：报告</summary>
        [Serializable]
        public class reportKeywordItem
        {
            /// <summary>账户id列表(该项以后没有，需使用tokenId)</summary>
            public string type { get; set; }
            /// <summary>时间修正均价</summary>
            public string mavgPosition { get; set; }
            /// <summary>平均排名</summary>
            public string avgPosition { get; set; }
            /// <summary>计划id</summary>
            public long campaignId { get; set; }
            /// <summary>计划名称</summary>
            public string campaignName { get; set; }
            /// <summary>点击数</summary>
            public int clicks { get; set; }
            /// <summary>日期</summary>
            public string date { get; set; }
            /// <summary>账户id</summary>
            public long groupId { get; set; }
            /// <summary>账户名称</summary>
            public string groupName { get; set; }
            /// <summary>关键词</summary>
            public string keyword { get; set; }
            /// <summary>关键词id</summary>
            public long keywordId { get; set; }
            /// <summary>总花费</summary>
            public double totalCost { get; set; }
            /// <summary>展现数</summary>
            public int views { get; set; }
        }

        /// <summary>返回-关键词：报告</summary>
        [Serializable]
        public class reportKeywordRsp
        {
            /// <summary>
            /// A result element with repeated data children fills this list with one
            /// reportKeywordItem for each data element. Inside each data element, XmlSerializer
            /// matches child elements to properties by exact, case-sensitive name, so a child named
            /// clicks fills clicks and one named totalCost fills totalCost. The id, clicks, views
            /// and totalCost properties are numeric, so text that cannot be parsed as a number
            /// makes deserialization throw. The two position fields are strings and keep whatever
            /// text arrives.
            /// </summary>
            [XmlArray("result"), XmlArrayItem("data")]
            public List<reportKeywordItem> keywordList { get; set; }
        }



        /// <summary>请求-关键词：当前统计</summary>
        [Serializable]
        public class reportKeywordNowCountReq
        {
            /// <summary>账户id列表(该项以后没有，需使用tokenId)</summary>            
            public string type { get; set; }
            /// <summary>id列表（非必选）最大数10000 不指定则代表所有ID
            /// 通过获取id接口拿到的数据 
            /// 账户id集合，关键词id集合最大为10000条，账户id集合最大为10000条。
            /// 建议单次请求的账户个数小于100个。
            /// Type，需为指定为“account_id”或“keyword_id"
            /// </summary>
            public List<long> idList { get; set; }
            /// <summary>报告修改层级：ad=视频；apd=计划，package为账户列表
            /// 如果是按ad查询，则idlist里面的id就是视频id
            /// 按apd查询，则id就是计划id
            /// 按package查询，type需要为account_id，id就是账户id
            /// </summary>
            public string level { get; set; }

        }

        /// <summary>请求-账户：当前数据</summary>
        [Serializable]
        public class reportKeywordNowReq
        {
            /// <summary>账户id列表(该项以后没有，需使用tokenId)</summary>            
            public string type { get; set; }
            /// <summary>页码</summary>
            public int page { get; set; }

            /// <summary>id列表（非必选）最大数10000 不指定则代表所有ID
            /// 通过获取id接口拿到的数据 
            /// 账户id集合，关键词id集合最大为10000条，账户id集合最大为10000条。
            /// 建议单次请求的账户个数小于100个。
            /// Type，需为指定为“account_id”或“keyword_id"
            /// </summary>
            public List<long> idList { get; set; }
            /// <summary>报告修改层级：ad=视频；apd=计划，package为账户列表
            /// 如果是按ad查询，则idlist里面的id就是视频id
            /// 按apd查询，则id就是计划id
            /// 按package查询，type需要为account_id，id就是账户id
            /// </summary>
            public string level { get; set; }
        }

        #endregion


        #region reportHour

        /// <summary>请求-计划、账户、关键词每小时数据统计</summary>
        [Serializable]
        public class reportHourListCountReq
        {
            /// <summary>起始日期（示例：2020-10-13）</summary>
            public string startDate { get; set; }
            /// <summary>截止日期（示例：2020-10-13）</summary>
            public string endDate { get; set; }
            /// <summary>账户id列表(该项以后没有，需使用tokenId)</summary>
            public string type { get; set; }
            /// <summary>
            /// groupBy has no documentation and no allowed values defined in this class. Whatever
            /// string the caller sets is passed on unchanged with the rest of the request. The
            /// startDate and endDate pair is also plain text, so the format shown in their comments
            /// is followed only by convention and is not enforced anywhere here.
            /// </summary>
            public string groupBy { get; set; }
        }

        /// <summary>请求-计划、账户、关键词每小时数据</summary>
        [Serializable]
        public class reportHourListReq
        {
            /// <summary>起始日期（示例：2020-10-13）</summary>
            public string startDate { get; set; }
            /// <summary>截止日期（示例：2020-10-13）</summary>
            public string endDate { get; set; }
            /// <summary>账户id列表(该项以后没有，需使用tokenId)</summary>
            public string type { get; set; }
            /// <summary>页码</summary>
            public int page { get; set; }
            /// <summary>
            /// This class is the same as reportHourListCountReq except for the page field. Any
            /// change to one, such as adding a filter, must be made in the other as well, or the
            /// statistics request and the paged data request will describe different sets of rows.
            /// groupBy keeps the same meaning and the same absence of checks as in the statistics
            /// request.
            /// </summary>
            public string groupBy { get; set; }
        }

        #endregion

    }

}
