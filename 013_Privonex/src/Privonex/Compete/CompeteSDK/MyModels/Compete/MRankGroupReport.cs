/*
 * Plain data shapes for competitor group report requests and responses, with no behaviour of their
 * own. Requests name a group by groupAId, and the analysis request adds device, region and
 * platform filters. The keyword cloud request inherits those filters and adds domains and kcount.
 * Responses wrap lists of per-domain or per-keyword items, plus one group-level summary.
 */
using Jw.Common;
using System.Collections.Generic;

namespace Privonex.Compete.CompeteSDK.MyModels.Compete
{
    /// <summary>
    /// 排名报告请求
    /// </summary>
    public class MRCompeteGroupRecordSingleReq
    {
        public long groupAId { set; get; }
    }

    /// <summary>
    /// （多）分析请求
    /// </summary>
    public class MRCompeteGroupRecordAnasyReq
    {
        public long groupAId { set; get; }
        public EDeviceType device { set; get; }
        /// <summary>
        /// region is a bare int, and nothing here checks its range.
        /// </summary>
        public int region { set; get; }
        public EPlatform platform { set; get; }
    }
    /// <summary>
    /// 关镀词云
    /// </summary>
    public class MRCompeteKeywordColudReq: MRCompeteGroupRecordAnasyReq
    {
        /// <summary>
        /// Together with the four inherited filters, a keyword cloud request carries six settable
        /// values.
        /// </summary>
        public List<string> domains { set; get; }
        public long kcount { set; get; }
    }
    /// <summary>
    /// 关镀词云
    /// </summary>
    public class MRCompeteDomainColudListRsp
    {
        /// <summary>
        /// No list property in this file has an initializer, so each list is null until a caller
        /// assigns it.
        /// </summary>
        public List<MRCompeteKeywordColudItem> kcoluds { set; get; }
    }
    public class MRCompeteKeywordColudItem
    {
        public long keywordId { set; get; }
        public List<string> domains { set; get; }
    }

    
    /// <summary>
    /// 域名列表
    /// </summary>
    public class MRCompeteDomainListRsp
    {
        public List<MRCompeteDomainItem> domains { set; get; }
    }
    /// <summary>
    /// 分组报告
    /// </summary>
    public class MRCompeteGroupDomain
    {
        /// <summary>
        /// sIndex, Ideacount and ellanixIndex share names and long types with MRCompeteDomainItem,
        /// but nothing here links the group values to the per-domain ones.
        /// </summary>
        public long sIndex { set; get; }
        public long Ideacount { set; get; }
        public long domaincount { set; get; }
        public decimal maxrank { set; get; }
        public decimal maxkrank { set; get; }
        public decimal maxIrank { set; get; }
        public decimal kcount { set; get; }
        public long ellanixIndex { set; get; }
    }
    /// <summary>
    /// 域名项
    /// </summary>
    public class MRCompeteDomainItem
    {
        public string domain { set; get; }
        public string title { set; get; }
        public long sIndex { set; get; }
        public decimal kavgrank { set; get; }
        public decimal Iavgrank { set; get; }
        public long Ideacount { set; get; }
        public long koverIndex { set; get; }
        public long ellanixIndex { set; get; }
        /// <summary>
        /// The rank counts and rates below are separate settable properties, and nothing here
        /// derives a rate such as r1Per from rank1count, so whoever fills an item must keep each
        /// pair consistent.
        /// </summary>
        public int cmpScore { set; get; }
        /// <summary>
        /// 排名第一次数
        /// </summary>
        public int rank1count { set; get; }
        /// <summary>
        /// 精品率(前1率)
        /// </summary>
        public decimal r1Per { set; get; }
        /// <summary>
        /// 排名第二数
        /// </summary>
        public int rank2count { set; get; }
        /// <summary>
        /// 排第二率
        /// </summary>
        public decimal r2Per { set; get; }
        /// <summary>
        /// 排名第三数
        /// </summary>
        public int rank3count { set; get; }
        /// <summary>
        /// 排第三率
        /// </summary>
        public decimal r3Per { set; get; }
        /// <summary>
        /// 排名第四数
        /// </summary>
        public int rank4count { set; get; }
        /// <summary>
        /// 排第四率
        /// </summary>
        public decimal r4Per { set; get; }
    }
}
